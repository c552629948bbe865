using System.Reflection;
using Xunit;

public class RuleTests
{
    // A turn of the player's own in a game against the bot, with the dice set to these values.
    static Scene Rolled(params int[] dice)
    {
        Scene scene = new Scene(1);
        scene.HostBotGame();
        scene.dodeo.StartGame("Bot", true);
        scene.Do(scene.Left == "Roll" ? "left" : "right");
        string[] names = { "tetraRoll", "cubicRoll", "ocRoll", "dodecRoll", "icRoll" };
        string[] labels = { "TetraButtonText", "CubicButtonText", "OcButtonText", "DodecButtonText", "IcButtonText" };
        for (int i = 0; i < 5; i++)
        {
            typeof(Dodeo).GetField(names[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(scene.dodeo, dice[i]);
            ((TMPro.TextMeshProUGUI)typeof(Dodeo).GetField(labels[i]).GetValue(scene.dodeo)).text = dice[i].ToString();
        }
        return scene;
    }

    [Fact]
    public void ThreeCellsOwnARowThatScoresAllItsCellsPlusFiftyForItsHand()
    {
        Scene scene = Rolled(4, 6, 8, 12, 20);
        scene.Do("cell 1 1", "cell 1 2");
        Assert.Equal("", scene.dodeo.R01L.text);
        scene.Do("cell 1 3");
        Assert.Equal("18", scene.dodeo.R01L.text);
        scene.Do("cell 1 4", "cell 1 5");
        // Max: 4, 6, 8, 12 and 20 make 50, and the hand 50 more
        Assert.Equal("100", scene.dodeo.R01L.text);
        Assert.Equal("100", scene.dodeo.P1Total.text);
    }

    [Fact]
    public void AHandThatIsNotTheRowsEarnsNoBonus()
    {
        Scene scene = Rolled(2, 2, 4, 4, 6);
        // row 2 is Even: all even values make it
        scene.Do("cell 2 1", "cell 2 2", "cell 2 3", "cell 2 4", "cell 2 5");
        Assert.Equal("68", scene.dodeo.R02L.text);
        Scene other = Rolled(2, 2, 4, 4, 6);
        // row 3 is Odd: the same values score only their sum
        other.Do("cell 3 1", "cell 3 2", "cell 3 3", "cell 3 4", "cell 3 5");
        Assert.Equal("18", other.dodeo.R03L.text);
    }
}

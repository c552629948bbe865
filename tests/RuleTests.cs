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
        SetDice(scene, dice);
        return scene;
    }

    // The roll just made shows these values instead, on the dice and in their buttons.
    static void SetDice(Scene scene, int[] dice)
    {
        string[] names = { "tetraRoll", "cubicRoll", "ocRoll", "dodecRoll", "icRoll" };
        string[] labels = { "TetraButtonText", "CubicButtonText", "OcButtonText", "DodecButtonText", "IcButtonText" };
        for (int i = 0; i < 5; i++)
        {
            typeof(Dodeo).GetField(names[i], BindingFlags.Instance | BindingFlags.NonPublic).SetValue(scene.dodeo, dice[i]);
            ((TMPro.TextMeshProUGUI)typeof(Dodeo).GetField(labels[i]).GetValue(scene.dodeo)).text = dice[i].ToString();
        }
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

    [Fact]
    public void InItsNoneOakRowTheBotPlacesOnlyTheDiceWhoseValuesTheRowLacks()
    {
        Scene scene = new Scene(1);
        scene.HostBotGame(0, 3);
        scene.dodeo.StartGame("Bot", false);
        BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
        int[,] board = (int[,])typeof(Dodeo).GetField("board", flags).GetValue(scene.dodeo);
        int[,] owner = (int[,])typeof(Dodeo).GetField("valueOwner", flags).GetValue(scene.dodeo);
        int[,] points = (int[,])typeof(Dodeo).GetField("points", flags).GetValue(scene.dodeo);
        // Hard's None oak row is the bot's: 1, 5 and 7 in columns 1, 3 and 4
        foreach (int col in new[] { 0, 2, 3 }) owner[9, col] = 2;
        board[9, 0] = 1; board[9, 2] = 5; board[9, 3] = 7;
        points[9, 1] = 13;
        scene.Do("right");
        SetDice(scene, new[] { 5, 2, 3, 6, 9 });
        scene.Do("right");
        // the 2 and the 9 make the hand; the tetra's 5, already in the row, does not stop them
        Assert.Equal("2", scene.Cell(10, 2).text);
        Assert.Equal("9", scene.Cell(10, 5).text);
        Assert.Equal(74, points[9, 1]);
    }
}

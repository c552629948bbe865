using System.Linq;
using Xunit;

public class CheatTests
{
    // Rolls, puts two dice down, rolls the other three and puts them down: the turn then offers
    // Cheat, when the rules allow one. Returns the row of each die.
    static int[] TwoRolls(Scene scene)
    {
        int[] rows = new int[6];
        scene.Do(scene.Left == "Roll" ? "left" : "right");
        for (int col = 1; col <= 5; col++)
        {
            if (col == 3) scene.Do(scene.Left == "Roll" ? "left" : "right");
            rows[col] = Enumerable.Range(1, 12).FirstOrDefault(r => scene.Cell(r, col).text == "");
            Assert.True(rows[col] > 0, scene.Screen);
            scene.Do($"cell {rows[col]} {col}");
        }
        return rows;
    }

    // Clicks Cheat and then Next cheat until the wanted cheat shows; false when it is not offered.
    static bool Offered(Scene scene, string cheat)
    {
        if (scene.Left != "Cheat" && scene.Right != "Cheat") return false;
        scene.Do(scene.Left == "Cheat" ? "left" : "right");
        for (int i = 0; i < 3 && scene.Left != cheat && scene.Right != cheat; i++)
            if (scene.Left == "Next cheat" || scene.Right == "Next cheat") scene.Do(scene.Left == "Next cheat" ? "left" : "right");
        return scene.Left == cheat || scene.Right == cheat;
    }

    static void Click(Scene scene, string label)
    {
        scene.Do(scene.Left == label ? "left" : "right");
    }

    [Fact]
    public void RollDoOverTurnDoOverAndAddTwoHands()
    {
        Scene scene = new Scene(3);
        scene.HostBotGame();
        int turns = 0;
        foreach (string cheat in new[] { "Roll do over", "Turn do over", "Add 2 hands" })
        {
            while (true)
            {
                Assert.True(++turns < 12, cheat + " was never offered");
                Assert.True(scene.dodeo.State == Dodeo.StateType.GameStarted, "over before " + cheat);
                scene.BotTurn();
                int[] rows = TwoRolls(scene);
                if (!Offered(scene, cheat))
                {
                    if (scene.Left != "Done" && scene.Right != "Done") scene.PlaceDice();
                    Click(scene, "Done");
                    continue;
                }
                Click(scene, cheat);
                if (cheat == "Roll do over")
                {
                    // the dice of the last roll come off the board; the first two stay
                    Assert.Equal("", scene.Cell(rows[3], 3).text + scene.Cell(rows[4], 4).text + scene.Cell(rows[5], 5).text);
                    Assert.NotEqual("", scene.Cell(rows[1], 1).text);
                    Assert.True(scene.Left == "Roll" || scene.Right == "Roll");
                    scene.Do(scene.Left == "Roll" ? "left" : "right");
                    scene.PlaceDice();
                }
                else if (cheat == "Turn do over")
                {
                    // every die of the turn comes off the board, and the turn starts again
                    Assert.Equal("", string.Concat(Enumerable.Range(1, 5).Select(c => scene.Cell(rows[c], c).text)));
                    Assert.Contains("message: 0    0", scene.Screen);
                    scene.MyTurnPlayed();
                    break;
                }
                else
                {
                    Assert.Contains("[Next hand]", scene.Screen);
                    scene.Do(scene.Left == "Next hand" ? "left" : "right");
                    string hand = scene.Left == "Next hand" ? scene.Right : scene.Left;
                    // Original's hands after Max
                    Assert.Equal("Even", hand);
                    Click(scene, hand);
                    Assert.Contains("Hand 1 selected: " + hand, scene.dodeo.textHelp.text);
                    Click(scene, "Max");
                    // the two added rows show below the twelve, and the game has two more turns
                    Assert.Equal(hand, scene.RowLabel(13));
                    Assert.Equal("Max", scene.RowLabel(14));
                    Assert.Equal(14, (int)typeof(Dodeo).GetField("turnLimit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(scene.dodeo));
                }
                Click(scene, "Done");
                break;
            }
        }
        scene.PlayToGameOver();
        Assert.Contains("R14", scene.Screen);
    }

    [Fact]
    public void InAllEachAddedHandIsMarkedWithTheColourOfItsGroup()
    {
        Scene scene = new Scene();
        scene.HostBotGame(0, 5);
        scene.dodeo.OpponentAdded2Hands("Max", "No Dice");
        Assert.Equal("No Dice", scene.RowLabel(26));
        Assert.True(scene.dodeo.Purple26.gameObject.activeSelf);
        Assert.False(scene.dodeo.Orange26.gameObject.activeSelf);
    }
}

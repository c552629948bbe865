/*
 * Drives the single-process game through Scene by feeding it named inputs such as left, right,
 * typed text and cell clicks. The tests then assert on the screen text that comes back and on
 * fields of its dodeo object. They cover the menu flow from the help pages through naming and host
 * setup, whole tournaments against the bot, how a placed die behaves within a turn, and when the
 * help and notice panels close. Each test builds its own Scene, so no state is shared between
 * tests. Within a test the inputs must come in the given order, since each one acts on the screen
 * the previous one left.
 */
using System.Linq;
using Xunit;

public class BotGameTests
{
    [Fact]
    public void HelpPagesTurnOverOneTwoThreeOneAndNoHelpHidesThem()
    {
        Scene scene = new Scene();
        Assert.Contains("help page 1", scene.Do("right"));
        // Screen re-reads the display without sending input, so it shows the labels left by the
        // preceding Do.
        Assert.Contains("left: [No Help]   right: [Next Help]", scene.Screen);
        Assert.Contains("help page 2", scene.Do("right"));
        Assert.Contains("help page 3", scene.Do("right"));
        Assert.Contains("help page 1", scene.Do("right"));
        string screen = scene.Do("left");
        Assert.DoesNotContain("help page", screen);
        Assert.Contains("left: [Player1]   right: [Help]", screen);
    }

    [Fact]
    public void BeforeANameADieShowsItsFacesAndACellItsRowsHand()
    {
        Scene scene = new Scene();
        // Before a name is entered, clicking a die or a cell only explains it in the message line.
        // Here the cell at row 5, column 3 describes its row's hand, and nothing is placed.
        Assert.Contains("message:                 Ic 1-20", scene.Do("ic"));
        Assert.Contains("message:     all eVeN nums", scene.Do("cell 5 3"));
    }

    [Fact]
    public void TheNameIsTakenUnlessEmptyOrReserved()
    {
        Scene scene = new Scene();
        // An empty name leaves the state at Initial, so the name prompt stays up. Bot is refused
        // because the bot opponent is shown under that name.
        scene.Do("type");
        Assert.Equal(Dodeo.StateType.Initial, scene.dodeo.State);
        Assert.Contains("message: Reserved word, try again", scene.Do("type Bot"));
        string screen = scene.Do("type Alice");
        Assert.Contains("message: Join or host?", screen);
        Assert.Contains("left: [Join]   right: [Host]", screen);
        Assert.Equal("Alice", scene.dodeo.playerName);
    }

    [Fact]
    public void TheHostChoosesTheTournamentTypeThenTheHandsThenTheBot()
    {
        Scene scene = new Scene();
        // Do accepts several inputs in sequence; right after naming picks Host. The tournament
        // types cycle with period three, so the two rights after RoundRobin go through
        // DoubleElimination and back to RoundRobin.
        Assert.Contains("SingleElimination?", scene.Do("type Alice", "right"));
        Assert.Contains("DoubleElimination?", scene.Do("right"));
        Assert.Contains("RoundRobin?", scene.Do("right"));
        Assert.Contains("SingleElimination?", scene.Do("right"));
        Assert.Contains("RoundRobin?", scene.Do("right", "right"));
        // Left accepts the type on screen and moves to the hand sets, which start at Original with
        // its last row R12 No 1's.
        string screen = scene.Do("left");
        Assert.Contains("Original?", screen);
        Assert.Contains("R12 No 1's", screen);
        // The hand sets cycle in this order and wrap back to Original. lastRows pairs each set
        // with the text of its final row, for example Easy with R10 No 4's.
        string[] hands = { "Easy", "Medium", "Hard", "MaxQ", "All", "Original" };
        string[] lastRows = { "R10 No 4's", "R12 No 1's", "R14 No Dice", "R06 5 iar", "R24 No 1's", "R12 No 1's" };
        for (int i = 0; i < hands.Length; i++)
        {
            screen = scene.Do("right");
            Assert.Contains("    " + hands[i] + "?", screen);
            Assert.Contains(lastRows[i], screen);
        }
        // The loop ends on Original, so one more right shows Easy and left accepts it. The summary
        // therefore reads Easy RoundRobin.
        screen = scene.Do("right", "left");
        Assert.Contains("message: Play a person?", screen);
        Assert.Contains("right: [Bot]", screen);
        Assert.Contains("Easy RoundRobin", screen);
    }
}

public class BotTournamentTests
{
    [Theory]
    [InlineData(0, 1, "TOURNAMENT\n")]
    [InlineData(1, 2, "TOURNAMENT\n")]
    [InlineData(2, 1, "TOURNAMENT WINNER\n")]
    public void AWholeTournamentAgainstTheBotEndsWithItsWinner(int tournamentClicks, int leastGames, string result)
    {
        Scene scene = new Scene(tournamentClicks + 3);
        Assert.Contains("rolls first", scene.HostBotGame(tournamentClicks));
        int games = 0;
        string winner = null;
        // Games are capped at five, so a tournament that never completes cannot keep the test
        // looping.
        while (scene.dodeo.State != Dodeo.StateType.TournamentCompleted && games < 5)
        {
            scene.PlayToGameOver();
            games++;
            // The totals are parsed as integers, and a tie counts as a bot win. The help text must
            // name the winner and the margin: totals of 120 and 95 give the human player's name
            // followed by by 25.
            int mine = int.Parse(scene.dodeo.P1Total.text), bots = int.Parse(scene.dodeo.P2Total.text);
            winner = mine > bots ? "Alice" : "Bot";
            Assert.Contains(winner + " by " + System.Math.Abs(mine - bots), scene.dodeo.textHelp.text);
            // A Game Over label on the right means another game of the tournament follows, and
            // pressing it must start that game.
            if (scene.Right == "Game Over")
                Assert.Contains("rolls first", scene.Do("right"));
        }
        Assert.True(games >= leastGames);
        string screen = scene.Screen;
        Assert.Contains(result, scene.dodeo.HelpButtonText.text);
        Assert.Contains(winner, scene.dodeo.HelpButtonText.text);
        Assert.Contains("left: [Alice]   right: [Bot]", screen);
    }
}

public class TurnTests
{
    [Fact]
    public void APlacedDieGoesBackWithItsButtonUntilTheNextRollAndRollsStopAtTheFreeLimit()
    {
        Scene scene = new Scene(5);
        scene.HostBotGame();
        scene.BotTurn();
        // The Roll button may be on either side, so the test presses whichever side shows it.
        scene.Do(scene.Left == "Roll" ? "left" : "right");
        // TetraButtonText holds the die under test. Placing it in column 1 empties the button, and
        // pressing the button lifts the die back off the board.
        string value = scene.dodeo.TetraButtonText.text;
        // Finds the first empty cell of column 1 among rows 1 to 12.
        int row = System.Linq.Enumerable.Range(1, 12).First(r => scene.Cell(r, 1).text == "");
        scene.Do($"cell {row} 1");
        Assert.Equal(value, scene.Cell(row, 1).text);
        Assert.Equal("", scene.dodeo.TetraButtonText.text);
        scene.Do("tetra");
        Assert.Equal("", scene.Cell(row, 1).text);
        Assert.Equal(value, scene.dodeo.TetraButtonText.text);
        scene.Do($"cell {row} 1");
        // The roll made before the first placement is already counted, so the loop adds one per
        // further roll.
        int rolls = 1;
        while (scene.Left == "Roll" || scene.Right == "Roll")
        {
            scene.Do(scene.Left == "Roll" ? "left" : "right");
            rolls++;
            // the die placed before this roll is played: it stays, and its button no longer lifts it
            Assert.Equal(value, scene.Cell(row, 1).text);
            scene.Do("tetra");
            Assert.Equal(value, scene.Cell(row, 1).text);
        }
        // two rolls, then three free rolls
        Assert.Equal(5, rolls);
        Assert.Contains("message: 5                   3", scene.Screen);
    }

    [Fact]
    public void YourOwnNameShowsTurnThenScoreInformationDuringAndAfterTheGame()
    {
        Scene scene = new Scene(5);
        scene.HostBotGame();
        scene.BotTurn();
        Assert.Equal("Alice", scene.Left);
        // Pressing one's own name replaces the second screen line; past its first nine characters
        // it must start with the turn counter and the cheat count. A second press shows the lead
        // as by, and after game over the same two presses show the rows.
        Assert.StartsWith("Turn 2 of 12    Cheats 0  ", scene.Do("left").Split('\n')[1].Substring(9));
        scene.Do("left");
        Assert.Contains(" by ", scene.dodeo.textHelp.text);
        scene.PlayToGameOver();
        Assert.Contains("Rows", scene.Do("left", "left").Split('\n')[1]);
    }
}

public class PanelTests
{
    [Fact]
    public void TheHelpPanelClosesOnAClickAndOutsideAGameShowsTheAd()
    {
        Scene scene = new Scene(1);
        scene.HostBotGame();
        scene.dodeo.DisplayHelp("during the game", false);
        Assert.Contains("help panel: during the game", scene.Screen);
        // Scene.Output captures what the action writes outside the screen. Closing help during a
        // game shows no ad, but closing it after game over does.
        Assert.DoesNotContain("[ad]", Scene.Output(() => scene.Do("help")));
        Assert.DoesNotContain("help panel", scene.Screen);
        scene.PlayToGameOver();
        Assert.Contains("help panel: ", scene.Screen);
        Assert.Contains("[ad] ", Scene.Output(() => scene.Do("help")));
        Assert.DoesNotContain("help panel", scene.Screen);
    }

    [Fact]
    public void TheNoticePanelClosesOnAClick()
    {
        Scene scene = new Scene(1);
        // Clicking the notice panel closes it and also clears the notification text.
        scene.dodeo.DisplayNotification("Bob Playing");
        Assert.Contains("notice panel: \n              Bob Playing", scene.Screen);
        Assert.DoesNotContain("notice panel", scene.Do("notice"));
        Assert.Equal("", scene.dodeo.NotificationButtonText.text);
    }
}

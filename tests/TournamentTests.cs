/*
 * Plays tournaments across separate processes, each test on its own port. The tests check pairing
 * after a game, the winner shown on every screen, the tourney info panel, and the outcome when a
 * player quits before the start, during a game or while waiting. GameProcess.Tournament's second
 * argument picks the type, as these tests show: 0 single elimination, 1 double elimination, 2
 * round robin. Start must run before any play.
 */
using System.Linq;
using Xunit;

public class TournamentTests
{
    /// <summary>
    /// players[0] must be the host. Start confirms the start and returns once the second player's
    /// game has opened.
    /// </summary>
    static void Start(GameProcess[] players)
    {
        players[0].Click("Start Tourney");
        players[0].Click("Yes");
        players[1].WaitFor("rolls first");
    }

    [Fact]
    public void AfterAGameTheFirstToAskMeetsTheWaitingPlayerTheOtherWaitsAndEveryoneSeesTheCount()
    {
        GameProcess[] players = GameProcess.Tournament(7911, 1, "Joe", "Kim");
        try
        {
            Start(players);
            GameProcess.PlayGames(false, players);
            // double elimination: nobody is out after one loss
            foreach (GameProcess p in players) p.WaitFor("bottom: 3 players\n        Original DoubleElimination");
            // The first player to press Game Over is paired with the waiting third player, and one
            // of the two screens must name the other. The host, pressing later, has to wait
            // instead.
            players[1].Click("Game Over");
            string kim = players[2].WaitFor("rolls first"), joe = players[1].WaitFor("rolls first");
            Assert.True(joe.Contains("[Kim]") || kim.Contains("[Joe]"), joe + kim);
            players[0].Click("Game Over");
            players[0].WaitFor("message: Wait for a player...");
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Theory]
    [InlineData(0, 7912, "TOURNAMENT WINNER\n")]
    [InlineData(1, 7913, "TOURNAMENT WINNER\n")]
    [InlineData(2, 7914, "WINS: ")]
    public void AtTheEndEveryPlayerSeesTheWinnerAndBothNames(int tournamentClicks, int port, string result)
    {
        GameProcess[] players = GameProcess.Tournament(port, tournamentClicks, "Joe");
        try
        {
            Start(players);
            GameProcess.PlayGames(true, players);
            // Each screen is awaited on the case's text. The host's screen decides the winner, and
            // the joiner's screen must name the same player. Each side sees its own name on the
            // left.
            string hal = players[0].WaitFor(result), joe = players[1].WaitFor(result);
            string winner = hal.Contains("TOURNAMENT WINNER\n            Hal") ? "Hal" : "Joe";
            Assert.Contains("TOURNAMENT WINNER\n            " + winner, joe);
            Assert.Contains(" remain ", hal);
            Assert.Contains("left: [Hal]   right: [Joe]", hal);
            Assert.Contains("left: [Joe]   right: [Hal]", joe);
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Fact]
    public void TourneyInfoAnswersOnePlayerAClick()
    {
        GameProcess[] players = GameProcess.Tournament(7915, 0, "Joe", "Kim");
        try
        {
            Start(players);
            GameProcess kim = players[2];
            kim.WaitFor("Wait for a player...");
            // The first click lists every player's status. After the panel is closed, a second
            // click shows one player's win and loss record instead.
            Assert.Contains("notice panel: \n               Hal Playing\n              Joe Playing\n              Kim Waiting", kim.Click("?"));
            Assert.DoesNotContain("notice panel", kim.Do("notice"));
            Assert.Contains("notice panel: \n              Hal Playing\n              wins   0\n              losses 0", kim.Click("?"));
            kim.Do("notice");
            GameProcess.PlayGames(false, players);
            players[1].WaitFor("Game Over");
            // The host's message beginning with its own margin means the joiner lost. Clicking the
            // winner's name then shows that player as Waiting.
            GameProcess loser = players[0].Screen.Contains("message:   Hal by") ? players[1] : players[0];
            string winner = loser == players[0] ? "Joe" : "Hal";
            loser.Click("Game Over");
            loser.Click(winner);
            Assert.Contains(winner + " Waiting", loser.WaitFor("notice panel"));
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Fact]
    public void APlayerWhoLeavesBeforeTheStartIsDroppedFromTheHostsList()
    {
        using (GameProcess host = GameProcess.Host(7916, 0))
        using (GameProcess joe = new GameProcess("Joe", 7916))
        using (GameProcess kim = new GameProcess("Kim", 7916))
        {
            joe.Join();
            host.WaitFor("2. Joe    - accept this player?");
            kim.Join();
            // The first applicant quits while still pending, so the second is offered in its place
            // as number 2 and the start counts two players.
            joe.Quit();
            host.WaitFor("2. Kim - accept this player?");
            host.Click("Yes");
            host.Click("Start Tourney");
            Assert.Contains("Start tourney with 2 players?", host.Screen);
        }
    }

    [Fact]
    public void APlayerWhoLeavesAGameLosesItAndTheRoundRobinGoesOnWithoutHim()
    {
        GameProcess[] players = GameProcess.Tournament(7917, 2, "Joe", "Kim");
        try
        {
            Start(players);
            players[2].WaitFor("bottom: 3 players\n        3 games");
            GameProcess hal = players[0], kim = players[2];
            // Plays the joiner's turn first if needed, so that the host has taken a turn before
            // the joiner quits.
            if (!hal.OnTurn) players[1].PlayTurn();
            hal.Until(() => hal.OnTurn, "its turn");
            hal.PlayTurn();
            players[1].Quit();
            // Joe's lead, if any, is taken away: Hal wins or ties
            hal.WaitFor("Game Over");
            // The host's message is either a win with some margin or the spaced tie text.
            Assert.Matches("message: +(Hal by|T  i  e)", hal.Screen);
            // Kim's game with Joe counts as played: one game remains
            hal.Click("Game Over");
            kim.WaitFor("rolls first");
            GameProcess.PlayGames(false, hal, kim);
            // After the game between the host and the third player, the count reads 0 of 3 games
            // remain.
            Assert.Contains("0 of 3 games remain", kim.WaitFor("TOURNAMENT WINNER"));
            hal.WaitFor("TOURNAMENT WINNER");
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Fact]
    public void APlayerWhoLeavesAnEliminationFinalAheadLeavesTheOtherTheWinner()
    {
        GameProcess[] players = GameProcess.Tournament(7919, 0, "Joe");
        try
        {
            Start(players);
            GameProcess hal = players[0], joe = players[1];
            // If the host starts, it plays a turn through PlayTurnOwningNoRow, so the joiner then
            // plays a full turn before quitting.
            if (hal.OnTurn) hal.PlayTurnOwningNoRow();
            joe.Until(() => joe.OnTurn, "its turn");
            joe.PlayTurn();
            hal.Until(() => hal.OnTurn, "its turn");
            joe.Quit();
            // Joe's lead is taken away, and the tie leaves Hal the one player left
            Assert.Contains("TOURNAMENT WINNER\n            Hal", hal.WaitFor("TOURNAMENT WINNER"));
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Fact]
    public void APlayerWhoLeavesADoubleEliminationGameBehindIsOutOnThatLoss()
    {
        GameProcess[] players = GameProcess.Tournament(7920, 1, "Joe");
        try
        {
            Start(players);
            GameProcess hal = players[0], joe = players[1];
            // Here the roles are swapped from the previous test: the joiner goes through
            // PlayTurnOwningNoRow and then quits after the host's full turn.
            if (joe.OnTurn) joe.PlayTurnOwningNoRow();
            hal.Until(() => hal.OnTurn, "its turn");
            hal.PlayTurn();
            joe.Until(() => joe.OnTurn, "its turn");
            joe.Quit();
            Assert.Contains("TOURNAMENT WINNER\n            Hal", hal.WaitFor("TOURNAMENT WINNER"));
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Fact]
    public void AWaitingPlayerWhoLeavesAnEliminationIsOutAndTheOneGameLeftEndsIt()
    {
        GameProcess[] players = GameProcess.Tournament(7918, 0, "Joe", "Kim");
        try
        {
            Start(players);
            players[2].WaitFor("Wait for a player...");
            // The third player quits while waiting, so only the first pair's game is played before
            // the tournament ends.
            players[2].Quit();
            GameProcess.PlayGames(false, players[0], players[1]);
            Assert.Contains("1 of 3 remain", players[0].WaitFor("TOURNAMENT WINNER"));
            players[1].WaitFor("TOURNAMENT WINNER");
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }
}

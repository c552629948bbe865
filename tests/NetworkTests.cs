/*
 * Runs the game as separate processes sharing one local port per test: a host and joining players.
 * The tests check the lobby and the first game, including the host's waiting screen, joiners being
 * offered and then admitted or rejected, starting the tourney, and each move being mirrored on the
 * opponent's board. WaitFor is awaited on a text and returns the screen containing it, while Until
 * retries a condition and carries a description of what it waits for. Every process is disposed at
 * the end, either through using or in finally.
 */
using System.Linq;
using Xunit;

public class NetworkTests
{
    [Fact]
    public void TheHostWaitsForPlayersWithItsConfiguration()
    {
        // The second and third arguments of Host select the tournament type and the hand set; here
        // they yield Easy DoubleElimination.
        using (GameProcess host = GameProcess.Host(7901, 1, 1))
        {
            string screen = host.Screen;
            Assert.Contains("message: 1. Hal    - waiting for players", screen);
            Assert.Contains("Easy DoubleElimination", screen);
            Assert.Contains("left: [Hal]   right: [?]", screen);
        }
    }

    [Fact]
    public void AJoinerIsOfferedToTheHostAndAdmittedWithTheHostsConfiguration()
    {
        using (GameProcess host = GameProcess.Host(7902, 0, 2))
        using (GameProcess joe = new GameProcess("Joe", 7902))
        {
            joe.Join();
            Assert.Contains("left: [Yes]   right: [No]", host.WaitFor("message: 2. Joe    - accept this player?"));
            host.Click("Yes");
            // Admission carries the host's configuration to the joiner's screen, including the
            // last row of the chosen hand set.
            Assert.Contains("bottom: Medium SingleElimination", joe.WaitFor("message: You're in! Please stand by..."));
            Assert.Contains("R12 No 1's", joe.Screen);
            Assert.Contains("left: [Hal]   right: [Start Tourney]", host.WaitFor("message: Hal is waiting for player 3"));
        }
    }

    [Fact]
    public void ARejectedJoinerIsBackAtTheStartAndOffTheHostsList()
    {
        using (GameProcess host = GameProcess.Host(7903, 0))
        using (GameProcess joe = new GameProcess("Joe", 7903))
        using (GameProcess kim = new GameProcess("Kim", 7903))
        using (GameProcess lee = new GameProcess("Lee", 7903))
        {
            joe.Join();
            host.WaitFor("2. Joe    - accept this player?");
            host.Click("Yes");
            kim.Join();
            host.WaitFor("3. Kim    - accept this player?");
            lee.Join();
            // No rejects the applicant currently offered while a further request is already
            // pending, and the rejected process falls back to the name box.
            host.Click("No");
            Assert.Contains("name box: enter your name here", kim.WaitFor("message: Rejected Kim"));
            // the next applicant takes Kim's place; Joe, admitted, is not offered again
            host.WaitFor("3. Lee    - accept this player?");
            host.Click("Yes");
            lee.WaitFor("You're in!");
            host.Click("Start Tourney");
            // The host plus the two admitted joiners make three players.
            Assert.Contains("Start tourney with 3 players?", host.Screen);
        }
    }

    [Fact]
    public void StartTourneyPairsThePlayersAndTheOddOneWaits()
    {
        GameProcess[] players = GameProcess.Tournament(7904, 0, "Joe", "Kim");
        try
        {
            players[0].Click("Start Tourney");
            players[0].Click("Yes");
            string first = players[0].WaitFor("rolls first").Contains("Hal rolls first") ? "Hal" : "Joe";
            players[1].WaitFor(first + " rolls first");
            // Both screens agree on who rolls first, and the exclusive or asserts that exactly one
            // of the pair is on turn.
            Assert.True(players[0].OnTurn ^ players[1].OnTurn);
            players[2].WaitFor("message: Wait for a player...");
            players[2].WaitFor("bottom: 3 players");
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }

    [Fact]
    public void EachMoveOfThePlayerOnTurnShowsOnHisOpponentsBoardToTheEnd()
    {
        GameProcess[] players = GameProcess.Tournament(7905, 0, "Joe");
        try
        {
            players[0].Click("Start Tourney");
            players[0].Click("Yes");
            players[1].WaitFor("rolls first");
            // mover is the player on turn and other its opponent. Same waits until the opponent's
            // board equals the mover's, and on failure it reports the mover's screen.
            GameProcess mover = players[0].OnTurn ? players[0] : players[1], other = mover == players[0] ? players[1] : players[0];
            void Same() { other.Until(() => other.Board == mover.Board, "the board of " + mover.Name + "\n" + mover.Screen); }
            mover.Click("Roll");
            // Dice 1 and 5 are compared to confirm the roll has reached the opponent.
            other.Until(() => other.Die(1) == mover.Die(1) && other.Die(5) == mover.Die(5), "the dice of " + mover.Name);
            int row = mover.FreeRow(1);
            mover.Do($"cell {row} 1", $"cell {mover.FreeRow(2)} 2");
            Same();
            mover.Do("tetra");
            // Tetra lifts the die back out, so column 1's first free row is the same row again.
            // The die's value must also appear in 1234.
            Assert.Equal(row, mover.FreeRow(1));
            Assert.Contains(mover.Die(1), "1234");
            Same();
            mover.Do($"cell {row} 1");
            mover.Click("Roll");
            mover.PlaceDice();
            Same();
            // A cheat offers a roll do-over, and the opponent's board must match after it as well.
            mover.Click("Cheat");
            mover.Click("Roll do over");
            Same();
            mover.Click("Roll");
            mover.PlaceDice();
            Same();
            mover.Click("Done");
            other.Until(() => other.OnTurn, "its turn");
            // the other adds two hands: Max and Max
            other.Click("Roll");
            other.PlaceDice();
            other.Click("Cheat");
            other.Click("Add 2 hands");
            other.Click("Max");
            other.Click("Max");
            // With two hands added, the board reaches row 14.
            Assert.Contains("R14 ", other.Screen);
            mover.Until(() => mover.Board == other.Board, "the added hands");
            other.Click("Done");
            GameProcess.PlayGames(false, players);
            string totals = players[0].WaitFor("TOURNAMENT").Split('\n').First(l => l.StartsWith("totals: "));
            // Each screen lists its own total first, so the opponent's totals line must show the
            // same two numbers in swapped order.
            string[] mine = totals.Substring(8).Split("  ");
            Assert.Contains("totals: " + mine[1] + "  " + mine[0], players[1].WaitFor("TOURNAMENT"));
            Assert.Contains("G A M E", players[1].Screen);
            Assert.Equal(players[0].Board, players[1].Board);
        }
        finally { foreach (GameProcess p in players) p.Dispose(); }
    }
}

/*
 * Keeps tournament bookkeeping for a networked dice game. It holds a static player table, records
 * each game's result, pairs players for their next game and reports standings. GameOver runs on a
 * client and decides which side reports the result. ProcessGameResult updates wins, losses and
 * ties, the remaining count and the round-robin PlayedList, and ends the tournament when the count
 * reaches its limit. FindGame picks an opponent according to the tournament type, then starts both
 * clients through target RPCs or tells the player to wait. When botPlaying is set, the network
 * calls are replaced by local display and StartGame.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using TMPro;
using System.Net.Sockets;
using Mirror;
using Random = System.Random;

public partial class Dodeo : MonoBehaviour
{

    // SERVER only
    public static Dodeo instance = null;
    public enum HandConfigurationType { Original, Easy, Medium, Hard, MaxQ, All };
    public int applicantNumber = 2;
    /// <summary>
    /// One tournament entry per player. pConn is the player's own connection, and FindGame sets
    /// oConn to the current opponent's connection. tourneyInfoPointer is -1 when the next
    /// RequestTourneyInfo reply should be the summary, and otherwise holds the pList index whose
    /// record is shown next.
    /// </summary>
    public struct MyPlayers {
        public string pName;
        public NetworkConnection pConn, oConn;
        public int wins, losses, ties;
        public PlayerState state;
        public int tourneyInfoPointer;
    }
    /// <summary>
    /// Static table shared by every method here. Only indices 0 to playerCount-1 are read or
    /// written, and players are always looked up by comparing pName.
    /// </summary>
    public static MyPlayers[] pList= new MyPlayers[MaxPlayers];
    /// <summary>
    /// One row per pList index. Columns from 1 upward hold the names of opponents already played,
    /// filled in order, and the first empty cell marks the end of the filled part.
    /// RRPlayerDisconnected compares column 0 with the current opponent's name.
    /// </summary>
    public string[,] PlayedList = new string[MaxPlayers, MaxPlayers];

    // local
    private int[] sorted = new int[5];
    private int rollLimit = 2; // max number of rolls per turn
    private int freeLimit = 3; // max number of re-rollable dice per turn
    /// <summary>
    /// OpponentDisconnected sets this to turnLimit so that no turns remain.
    /// </summary>
    private int turnCount = 1;
    private int tetraRow = -1; // no values stolen now
    /// <summary>
    /// Same -1 "nothing stolen" marker as tetraRow, one field per die type.
    /// </summary>
    private int cubicRow = -1;
    private int ocRow = -1;
    private int dodecRow = -1;
    private int icRow = -1;
    private bool[] diePlayed = new bool[5]; // determines which dice have been played
    private int[,] board = new int[28,5]; // 28 rows, 5 dice sides
    /// <summary>
    /// Same shape as board, one entry per row and die side.
    /// </summary>
    private int[,] valueOwner = new int[28,5]; // 28 rows, 5 dice sides
    /// <summary>
    /// Every pair starts as -1, -1, the same "nothing stolen" marker used by the row fields.
    /// </summary>
    private int[,] valueStolen = new int[,] { { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 }, { -1, -1 } };
    /// <summary>
    /// Row 28 holds the totals. Column 0 is this player and column 1 the opponent, which is how
    /// GameOver compares points[28, 0] with points[28, 1].
    /// </summary>
    private int[,] points = new int[29, 2]; // 28 rows plus totals


    private string[] AddedHands = new string[4];

    // for dev/qa
    private int gameInfoPointer = 1;

    /// <summary>
    /// One help line per die type, giving the face range of that die.
    /// </summary>
    private string[] DiceHelp = new string[] { "                Tetra 1-4",
                                                 "                Cubic 1-6",
                                                 "                Oc 1-8",
                                                 "                Dodec 1-12",
                                                 "                Ic 1-20" };
    /// <summary>
    /// The trailing numbers mark which hand row each entry describes. Row 1's text spans rows 7 to
    /// 17.
    /// </summary>
    private string[] HandHelp = new string[] { " MAXIMUM NUMBERS",
                                                 "         Total is 27-28",  //7-17
                                                 "min nums",               //18
                                                 "   T   >  C     O      D       I",  //19
                                                 "    all eVeN nums",        //20
                                                 "    all oDD nums",         //21
                                                 "     boTH kiNDs",          //22
                                                 "      3 and 2 oak",        //23
                                                 "      2 and 2 oak",        //24
                                                 "      5 of a kind",        //25
                                                 "      4 of a kind",        //26
                                                 "      3 of a kind",        //27
                                                 "      2 of a kind",        //28
                                                 "      none of a kind",     //29
                                                 "       5 in a row",        //30
                                                 "       4 in a row",        //31
                                                 "       3 in a row",        //32
                                                 "       2 in a row",        //33
                                                 "      none in a row",      //34
                                                 "      no oak or iar",      //35
                                                 "      no 4-values",        //36
                                                 "      no 3-values",        //37
                                                 "      no 2-values",        //38
                                                 "      no 1-values",        //39
                                                 "    cheater added",        //40
                                                 "   these two hands",        //41
                                                 "    cheater added",        //42
                                                 "   these two hands",        //43
                                               };
    /// <summary>
    /// Starts at 1, the same starting value as gameInfoPointer.
    /// </summary>
    private int helpPointer = 1;

    private string localIPaddress = "";
    private string publicIPaddress = "";

    /// <summary>
    /// The phases run roughly in the order listed. Code here moves State to GameCompleted and
    /// TournamentCompleted.
    /// </summary>
    public enum StateType { Initial, NameInput, StartedConfiguring, TypeConfigured, HandsConfigured, PlayersJoining, StandingBy, GameStarted, GameCompleted, TournamentCompleted };
    public enum TournamentType { SingleElimination, DoubleElimination, RoundRobin };
    /// <summary>
    /// Elimination tournaments use Eliminated, round robin uses PlayedEveryone, and Disconnected is
    /// kept through result processing rather than overwritten.
    /// </summary>
    public enum PlayerState { Initial, Admitted, Playing, Waiting, Eliminated, PlayedEveryone, Disconnected, Winner };



    ///////////////////

    public void RequestTourneyInfo(string pName)  // tourneyInfoPointer for each player
    {
        // Resolves the name to a connection and then to a pList index. Both the reply target and
        // the pointer being advanced belong to the requesting player.
        Debug.Log("RequestTourneyInfo pName " + pName);
        NetworkConnection pConn= FindPlayer(pName);
        int pIndex = FindPlayerIndex(pConn);

        // Starts as a single space so the check further down can tell whether anything was
        // appended.
        string info = " ";
        Debug.Log("pList[" + pIndex + "].tourneyInfoPointer " + pList[pIndex].tourneyInfoPointer);
        // A pointer of -1 means a summary reply instead of one player's record.
        if (pList[pIndex].tourneyInfoPointer == -1)
        {
            // In a finished round robin, the requester is marked Winner if their wins equal the
            // highest total. Several players can reach that total, so there can be several
            // winners.
            if (State == Dodeo.StateType.TournamentCompleted && TournamentConfiguration == Dodeo.TournamentType.RoundRobin)
            {
                info = "everyone\nplayed\neveryone";
                if (pList[pIndex].wins == mostRoundRobinWins)
                {
                    Debug.Log("pList[pIndex].wins == mostRoundRobinWins");
                    pList[pIndex].state = Dodeo.PlayerState.Winner;
                }
            }
            else
            {
                // Lists every player still in contention. Once the tournament is over, the first
                // such player is named Winner and the loop stops, so only one name is sent.
                for (int i = 0; i < playerCount; i++)
                {
                    if (pList[i].state == Dodeo.PlayerState.Initial ||
                        pList[i].state == Dodeo.PlayerState.Playing ||
                        pList[i].state == Dodeo.PlayerState.Waiting ||
                        pList[i].state == Dodeo.PlayerState.Winner)
                    {
                        if (State == Dodeo.StateType.TournamentCompleted)
                        {
                            info += pList[i].pName + "\nWinner!";
                            pList[i].state = Dodeo.PlayerState.Winner;
                            break;
                        }
                        else
                        {
                            info += pList[i].pName + " " + pList[i].state.ToString() + "\n";
                        }
                    }
                }
            }
            // If no player qualified, the reply is the name of the current State.
            if (info == " ")
            {
                info = State.ToString();
            }
        }
        else
        {
            // Shows the record of the player at the pointer. In a finished round robin, that
            // player is promoted to Winner first if they hold the top win count.
            if (TournamentConfiguration == Dodeo.TournamentType.RoundRobin && State == Dodeo.StateType.TournamentCompleted && pList[pList[pIndex].tourneyInfoPointer].wins == mostRoundRobinWins)
            {
                pList[pList[pIndex].tourneyInfoPointer].state = Dodeo.PlayerState.Winner;
            }
            info = pList[pList[pIndex].tourneyInfoPointer].pName + " " + pList[pList[pIndex].tourneyInfoPointer].state.ToString() + "\nwins   " + pList[pList[pIndex].tourneyInfoPointer].wins + "\nlosses " + pList[pList[pIndex].tourneyInfoPointer].losses + "\nties      " + pList[pList[pIndex].tourneyInfoPointer].ties;
        }
        // Advances the cycle and wraps to -1 after the last player. With playerCount 3 and a start
        // of -1, successive requests return the summary, players 0, 1 and 2, then the summary
        // again.
        pList[pIndex].tourneyInfoPointer++;
        if (pList[pIndex].tourneyInfoPointer >= playerCount)
        {
            pList[pIndex].tourneyInfoPointer = -1;
        }
        // In bot mode the reply is built and the pointer advanced, but nothing is sent.
        if (!botPlaying)
        {
            MyPlayer.instance.TargetRpcTourneyInfo(pConn, info);
        }
    }

    public void GameOver()
    {
        Debug.Log("GameOver State " + State.ToString() + " opponentDisconnect " + opponentDisconnect);
        // If the opponent left while ahead, their total is lowered to this player's. For example,
        // 80 against 95 becomes 80 against 80, so leaving gives the opponent a tie at best.
        if (opponentDisconnect && (points[28, 1] > points[28, 0]))
        {
            points[28, 1] = points[28, 0];
        }
        DisplayDoneText();
        if (points[28, 0] > points[28, 1])
        {
            // Highlights are chosen only on a strict difference, so a tie activates neither.
            P1WinnerHilite.gameObject.SetActive(true);
            P1TotalH.gameObject.SetActive(true);
        } else if(points[28, 1] > points[28, 0])
        {
            P1LoserHilite.gameObject.SetActive(true);

        }
        // Once the tournament is over, a finished game is only displayed, not reported again.
        if (State == Dodeo.StateType.TournamentCompleted)
        {
            return;
        }
        State = Dodeo.StateType.GameCompleted;
        Debug.Log("State GameCompleted");
        LeftButtonText.text = playerName;
        RightButtonText.text = "Game Over";
        // With a bot, the result is processed locally. On equal scores the opponent fills the
        // winner slot, but ProcessGameResult still records a tie because wScore is not greater
        // than lScore.
        if (botPlaying)
        {
            string wName, lName;
            int wScore, lScore;
            if (points[28, 0] > points[28, 1]) {
                wName = playerName;
                wScore = points[28, 0];
                lName = opponentName;
                lScore = points[28, 1];
            } else {
                lName = playerName;
                lScore = points[28, 0];
                wName = opponentName;
                wScore = points[28, 1];
            }
            ProcessGameResult(wName, lName, wScore, lScore);
            return;
        }
        // Only one side should report each game: the winner, the player whose name equals
        // currentPlayer when the scores are tied, or the player whose opponent disconnected. This
        // player is always passed in the first name slot.
        if ((points[28, 0] > points[28, 1]) || ((currentPlayer == playerName) && (points[28, 0] == points[28, 1])) || opponentDisconnect)
        {
            Debug.Log("Calling MyPlayer.instance.CmdCompletedGame");
            MyPlayer.instance.CmdCompletedGame(playerName, opponentName, points[28, 0], points[28, 1]);
            Debug.Log("Calling MyPlayer.instance.CmdCompletedGame");
            MyPlayer.instance.CmdProcessGame(playerName, opponentName, points[28, 0], points[28, 1]);
        }
    }

    /// <summary>
    /// Round-robin handling for player pIndex leaving. Every other player who has not met them, and
    /// who is not in the current game with them, is credited with a tie against them. Each credited
    /// pairing lowers remaining by one.
    /// </summary>
    public void RRPlayerDisconnected(int pIndex, int oIndex)
    {
        // Games played so far. Because opponents are stored from column 1, this is also the last
        // filled PlayedList column for pIndex.
        int wtl = pList[pIndex].wins + pList[pIndex].losses + pList[pIndex].ties;
        Debug.Log("RRPlayerDisconnected pList[" + pIndex + "].pName" + pList[pIndex].pName + "   opponent index " + oIndex + "   games played: " + wtl + "   " + pList[pIndex].state.ToString());

        for (int i = 0; i<playerCount; i++)
        {
            Debug.Log("pList[" + i + "] " + pList[i].pName + " " + pList[i].state.ToString());
            if (i != pIndex)
            {
                int gPlayed = pList[i].wins + pList[i].losses + pList[i].ties;
                bool alreadyPlayed = false;
                Debug.Log("alreadyPlayed? " + pList[i].pName + " played " + gPlayed + " games");
                // Checks columns 1 to gPlayed of player i's row for the leaving player's name.
                for (int j = 1; j <= gPlayed; j++)
                {
                    Debug.Log("Search " + pList[i].pName + " row in PlayedList[" + i + ", " + j + "] " + PlayedList[i, j] + " for " + pList[pIndex].pName);
                    if (PlayedList[i, j] == pList[pIndex].pName)
                    {
                        alreadyPlayed = true;
                        Debug.Log("..found in PlayedList");
                        break;
                    }
                }
                if (oIndex != -1)
                {
                    Debug.Log("pList[" + oIndex + "].pName " + pList[oIndex].pName + "   PlayedList[" + i + ",0] " + PlayedList[i, 0]);
                }
                // oIndex of -1 means the leaving player had no current opponent. Otherwise, rows
                // whose column 0 matches the current opponent's name are skipped, leaving that
                // pairing to the game in progress.
                if (!alreadyPlayed && (oIndex == -1 || (pList[oIndex].pName != PlayedList[i, 0])))  // not already played, not currently playing
                {
                    // ++wtl and gPlayed+1 append each name to the next free column of both rows,
                    // keeping the two rows in step with the new tie counts.
                    PlayedList[pIndex, ++wtl] = pList[i].pName;
                    PlayedList[i, gPlayed+1] = pList[pIndex].pName;
                    pList[pIndex].ties++;
                    pList[i].ties++;
                    remaining--;
                    Debug.Log("Pretend " + pList[i].pName + " tied " + pList[pIndex].pName + " ties: " + pList[i].ties + " " + pList[pIndex].ties + " remaining " + remaining);
                }
            }
        }
    }

    /// <summary>
    /// Marks the disconnect before ending the turn, so that GameOver can cap the opponent's total.
    /// </summary>
    public void OpponentDisconnected()
    {
        Debug.Log("OpponentDisconnected");
        opponentDisconnect = true;
        turnCount = turnLimit;
        TurnOver();
    }

    /// <summary>
    /// Applies one game result to pList, using wScore &gt; lScore to tell a win from a tie. In
    /// elimination tournaments remaining counts players still in, and the tournament ends at 1. In
    /// round robin it drops by one per game, and the tournament ends at 0.
    /// </summary>
    public void ProcessGameResult(string wName, string lName, int wScore, int lScore)
    {
        Debug.Log("ProcessGameResult wName " + wName + " " + wScore + " lName " + lName + " " + lScore);
        int wIndex = -1, lIndex = -1, pReqIndex = -1;
        for (int i = 0; i < playerCount; i++)
        {
            Debug.Log("pList[" + i + "].pName " + pList[i].pName);
            if (pList[i].pName == wName)
            {
                // The player in the winner slot is always recorded as pReqIndex and returned to
                // Waiting, even when the game was a tie.
                pReqIndex = i;
                pList[i].state = Dodeo.PlayerState.Waiting;
                if (wScore > lScore)
                {
                    Debug.Log("Winner " + pList[i].pName);
                    pList[i].wins++;
                    // Tracks the highest round-robin win count, which is used later to name
                    // winners.
                    if (TournamentConfiguration == Dodeo.TournamentType.RoundRobin && pList[i].wins > mostRoundRobinWins)
                    {
                        mostRoundRobinWins = pList[i].wins;
                    }
                    wIndex = i;
                }
                else
                {
                    pList[i].ties++;
                    Debug.Log("Tied " + pList[i].pName);
                }
            }
            else if (pList[i].pName == lName)
            {
                lIndex = i;
                // A disconnected loser keeps Disconnected so they are never offered another game.
                if (pList[i].state != Dodeo.PlayerState.Disconnected)
                {
                    pList[i].state = Dodeo.PlayerState.Waiting;
                }
                if (wScore > lScore)
                {
                    pList[i].losses++;
                    // Single elimination removes a player on any loss. Double elimination removes
                    // them on a second loss, or on the first loss if they have disconnected.
                    if ((TournamentConfiguration == Dodeo.TournamentType.SingleElimination) || (TournamentConfiguration == Dodeo.TournamentType.DoubleElimination && (pList[i].losses > 1 || pList[i].state == Dodeo.PlayerState.Disconnected)))
                    {
                        remaining--;
                        if (pList[i].state != Dodeo.PlayerState.Disconnected)
                        {
                            pList[i].state = Dodeo.PlayerState.Eliminated;
                        }
                    }
                    Debug.Log("Loser " + pList[i].pName + "   state " + pList[i].state.ToString() + " - remaining " + remaining);
                }
                else
                {
                    pList[i].ties++;
                    // Outside round robin, a tie against a disconnected player still removes that
                    // player.
                    if (TournamentConfiguration != Dodeo.TournamentType.RoundRobin && pList[i].state == Dodeo.PlayerState.Disconnected)
                    {
                        remaining--;
                    }
                    Debug.Log("Tied " + pList[i].pName + "   state " + pList[i].state.ToString() + " - remaining " + remaining);

                }
            }
            // A round-robin player who has met everyone else (games equal to playerCount - 1)
            // stops being offered games, unless they disconnected.
            if (TournamentConfiguration == Dodeo.TournamentType.RoundRobin && (pList[i].wins + pList[i].losses + pList[i].ties == playerCount - 1) && pList[i].state != Dodeo.PlayerState.Disconnected)
            {
                pList[i].state = Dodeo.PlayerState.PlayedEveryone;
            }
            Debug.Log("Index " + i + " " + pList[i].state.ToString() + " wins " + pList[i].wins + " ties " + pList[i].ties + " losses " + pList[i].losses);
        }

        if (TournamentConfiguration == Dodeo.TournamentType.RoundRobin)
        {
            remaining--;
        }
        if (botPlaying)
        {
            DisplayRemainingCount(playerCount, remaining);
        }
        else
        {
            Debug.Log("Calling MyPlayer.instance.CmdBroadcastRemainingCount");
            MyPlayer.instance.CmdBroadcastRemainingCount(playerCount, remaining);
        }
        if ((TournamentConfiguration == Dodeo.TournamentType.RoundRobin && remaining == 0) || (TournamentConfiguration != Dodeo.TournamentType.RoundRobin && remaining == 1))
        {
            State = Dodeo.StateType.TournamentCompleted;
            // In elimination tournaments the champion is the winner-slot player of the deciding
            // game.
            if ((TournamentConfiguration == Dodeo.TournamentType.SingleElimination) || (TournamentConfiguration == Dodeo.TournamentType.DoubleElimination))
            {
                if (botPlaying)
                {
                    DisplayHelp("\nTOURNAMENT\n" + pList[pReqIndex].pName + "\n*****", true);
                }
                else
                {
                    string sText = "\nTOURNAMENT WINNER\n" + pList[pReqIndex].pName + "\n\n*   *   *   *   *";
                    Debug.Log("Calling MyPlayer.instance.CmdCompletedTournament");
                    MyPlayer.instance.CmdCompletedTournament(sText);
                }
            }
            else
            {
                // Round robin lists every player who reached mostRoundRobinWins, so ties at the
                // top produce several names.
                string sText = "\nTOURNAMENT WINNER\n";
                for (int i = 0; i < playerCount; i++) {
                    if (pList[i].wins == mostRoundRobinWins) {
                        sText += pList[i].pName + "\n";
                    }
                }
                sText += "\nWINS: " + mostRoundRobinWins + "\n\n*   *   *   *   *";
                if (botPlaying)
                {
                    DisplayHelp(sText, true);
                }
                else
                {
                    Debug.Log("Calling MyPlayer.instance.CmdCompletedTournament");
                    MyPlayer.instance.CmdCompletedTournament(sText);
                }
            }
        } else { // update who this player played
            // Records the pairing in the first empty column, starting from 1, of both players'
            // rows. If a row has no empty cell, nothing is written to it.
            if (TournamentConfiguration == Dodeo.TournamentType.RoundRobin)
            {
                int newIndex = -1;
                for (int i=1; i<playerCount; i++) {
                    if (PlayedList[pReqIndex, i] == "") {
                        newIndex = i;
                        break;
                    }
                }
                if (newIndex > 0) {
                    PlayedList[pReqIndex, newIndex] = lName;
                    Debug.Log("PlayedList[" + pReqIndex + ", " + newIndex + "] " + PlayedList[pReqIndex, newIndex]);
                }
                newIndex = -1;
                for (int i = 1; i < playerCount; i++) {
                    if (PlayedList[lIndex, i] == "") {
                        newIndex = i;
                        break;
                    }
                }
                if (newIndex > 0) {
                    PlayedList[lIndex, newIndex] = wName;
                    Debug.Log("PlayedList[" + lIndex + ", " + newIndex + "] " + PlayedList[lIndex, newIndex]);
                }
            }
        }
    }

    public void DisplayGameResult(string wN, string lN, int wS, int lS)
    {
        // Equal scores produce a tie message showing the single shared score.
        if (wS == lS) {
            DisplayHelp("TIE BALLGAME\n" + wN + "\nand\n" + lN + "\n" + wS, false);
        } else {
            DisplayHelp("G A M E\n" + wN + "\n" + wS + "\n" + lN + "\n" + lS, false);
        }
    }

    /// <summary>
    /// Finds a game for the named player or tells them to wait. Eliminated players and round-robin
    /// players who have played everyone get neither.
    /// </summary>
    public void FindGame(string pName)
    {
        Debug.Log("FindGame for " + pName);
        int gIndex = -1, rIndex = -1, oIndex = -1; // game Index, lesser Wins Index, opponent Index
        for (int i = 0; i < playerCount; i++)
        {
            Debug.Log("pList[i].pName " + pList[i].pName + " " + pList[i].state.ToString() + " W" + pList[i].wins + " L" + pList[i].losses + " T" + pList[i].ties);
            if (pList[i].pName == pName)
            {
                gIndex = i;
                Debug.Log("..found at pList index " + gIndex);
                if (pList[gIndex].state != Dodeo.PlayerState.Eliminated && pList[gIndex].state != Dodeo.PlayerState.PlayedEveryone)
                {
                    break;
                } else {
                    Debug.Log("..eliminated or played everyone (RR) - neither play nor wait");
                    return;
                }
            }
        }
        // Scans from the highest index down. Outside round robin, the Waiting player with the
        // fewest wins is chosen, and among equal wins the highest index is kept because the
        // comparison is strict.
        for (int i = playerCount - 1; i >= 0; i--)
        {
            if (pList[i].pName != pName)
            {
                if (TournamentConfiguration != Dodeo.TournamentType.RoundRobin) {
                    if (pList[i].state == Dodeo.PlayerState.Playing) { // favor lesser wins for rematch
                        if (rIndex == -1 || (pList[i].wins < pList[rIndex].wins))
                        {
                            rIndex = i;
                            Debug.Log("lWinsPIndex " + rIndex);
                        }
                    }
                    else if (pList[i].state == Dodeo.PlayerState.Waiting)
                    { // favor lesser wins for new pairings
                        if (oIndex == -1 || (pList[i].wins < pList[oIndex].wins))
                        {
                            Debug.Log("pList[i].state " + pList[i].state.ToString());
                            oIndex = i;
                        }
                    }
                } else {
                    // In round robin, the requester's PlayedList row is scanned. If the
                    // candidate's name appears, they are skipped. If an empty cell is reached
                    // first and the candidate is Waiting, they are chosen and the scan stops.
                    bool alreadyPlayed = false, wait = false;
                    for (int j = 1; j < playerCount; j++) {
                        Debug.Log(("Search " + pList[gIndex].pName + " row in PlayedList[" + gIndex + ", " + j + "] " + PlayedList[gIndex, j] + " for pList[" + i + "].pName " + pList[i].pName));
                        if (PlayedList[gIndex, j] == pList[i].pName) {
                            alreadyPlayed = true;
                            Debug.Log("..found in PlayedList");
                            break;
                        } else if (PlayedList[gIndex, j] == "") {
                            if (pList[i].state == Dodeo.PlayerState.Waiting) {
                                wait = true;
                            }
                            Debug.Log("end of list " + j);
                            break;
                        }
                    }
                    if (alreadyPlayed) {
                        Debug.Log("col " + pList[i].pName);
                        continue; // go to next i
                    } else if (wait) {
                        oIndex = i;
                        Debug.Log("OpponentIndex " + oIndex);
                        break;
                    }
                }
            }
            Debug.Log("opponentIndex " + oIndex);
        }
        // Pairs the players in any round-robin case. Otherwise they are paired only in the final
        // (remaining == 2) or when the opponent has no more wins than the requester. For example,
        // with 2 wins against a waiting opponent's 3 and remaining 4, the requester waits instead.
        if (oIndex != -1 && (TournamentConfiguration == Dodeo.TournamentType.RoundRobin || ((remaining == 2) || (pList[oIndex].wins <= pList[gIndex].wins)))) // round robin OR finals OR opponent had lesser wins
        {
            // The roll is 5 to 50, since the upper bound is exclusive. 23 of the 46 values are at
            // or below 27, so each side goes first with even odds.
            int firstRoll = UnityEngine.Random.Range(5, 51);
            bool goFirst;
            // goFirst applies to the opponent at oIndex, and the requester receives the opposite
            // value.
            if (firstRoll <= 27) {
                goFirst = false;
            } else {
                goFirst = true;
            }
            pList[gIndex].state = Dodeo.PlayerState.Playing;
            pList[oIndex].state = Dodeo.PlayerState.Playing;
            // Bot mode marks entries 0 and 1 as playing, the two slots the bot game uses.
            if (botPlaying)  // testing for QA
            {
                pList[0].state = Dodeo.PlayerState.Playing;
                pList[1].state = Dodeo.PlayerState.Playing;
                StartGame("Bot", goFirst);
            }
            else
            {
                Debug.Log("Calling TargetRpcStartGame - pConn " + pList[oIndex].pConn + " goes first: " + goFirst + " against: " + pList[gIndex].pName);
                MyPlayer.instance.TargetRpcStartGame(pList[oIndex].pConn, goFirst, pList[gIndex].pName);
                // Cross-links oConn so each entry holds its current opponent's connection.
                pList[oIndex].oConn = pList[gIndex].pConn;
                Debug.Log("Calling TargetRpcStartGame - pConn " + pList[gIndex].pConn + " goes first: " + !goFirst + " against: " + pList[oIndex].pName);
                MyPlayer.instance.TargetRpcStartGame(pList[gIndex].pConn, !goFirst, pList[oIndex].pName);
                pList[gIndex].oConn = pList[oIndex].pConn;
            }
        }
        else
        {
            // No wait message is sent in bot mode, or to a round-robin player who has already
            // played every other player.
            if (!botPlaying && (TournamentConfiguration != Dodeo.TournamentType.RoundRobin || pList[gIndex].wins + pList[gIndex].losses + pList[gIndex].ties < playerCount - 1))
            {
                Debug.Log("Calling MyPlayer.instance.CmdWaitForPlayer " + pName);
                MyPlayer.instance.CmdWaitForPlayer(pName);
            }
        }
    }

    /// <summary>
    /// Returns the connection of the first entry with a matching name. An unknown name falls back
    /// to pList[0].pConn instead of returning nothing.
    /// </summary>
    public NetworkConnection findTargetPlayer(string pName)
    {
        for (int i = 0; i < playerCount; i++)
        {
            if (pList[i].pName == pName)
            {
                Debug.Log("findTargetPlayer for pName " + pName + "   pList[" + i + "].pConn " + pList[i].pConn);
                return pList[i].pConn;
            }
        }
        Debug.Log("findTargetPlayer did not find an entry for " + pName);
        return pList[0].pConn;
    }

}

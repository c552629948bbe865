/*
 * Runs the per-turn flow of a five-dice game on a Unity client networked with Mirror. It covers
 * rejecting a player, showing tournament progress, pairing players to start a tournament, rolling
 * dice, ending turns, offering cheat options, undoing a turn and showing turn status. The methods
 * share fields such as rollCount, the five row markers (tetraRow through icRow, where -1 means the
 * die is not placed), diePlayed, turnCount and currentPlayer. RollDice rerolls dice whose marker
 * is still -1, TurnOver resets those markers and passes the turn to the other side, and TurnDoOver
 * rewinds a turn so the next roll counts as the first. Outside bot play, results go to the server
 * through MyPlayer.instance commands, and the server side starts games through targeted RPCs.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Mirror;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Stops the Mirror client first, then puts the UI back into name entry, with the button labels
    /// reset and State set to Initial, so the player can try again; reason is shown in the help
    /// text.
    /// </summary>
    public void RejectPlayer( string reason)
    {
        Mirror.NetworkManager.singleton.StopClient();
        textHelp.text = reason;
        inputInfo.gameObject.SetActive( true);
        inputInfo.text = "enter your name here";
        LeftButtonText.text = "Player1";
        RightButtonText.text = "Player2";
        State = StateType.Initial;
    }

    /// <summary>
    /// Total games are count*(count-1)/2 for round robin and count for other tournament types. For
    /// example, 5 round-robin players give 10 games. When remaining equals that total, no game has
    /// finished, so a plain summary is shown instead of the progress banner.
    /// </summary>
    public void DisplayRemainingCount( int count, int remaining)
    {
        if (TournamentConfiguration == TournamentType.RoundRobin)
        {
            // Uses the same pairing formula as StartTourney, so remaining matches this total only
            // before the first result comes in.
            if (remaining == count * (count - 1) / 2)
            {
                helpBottom.text = count.ToString() + " players\n" + remaining.ToString() + " games\n" +
                    HandConfiguration.ToString() + " " + TournamentConfiguration.ToString();
            }
            else
            {
                helpBottom.text = "* * * * * " + remaining.ToString() + " of " +
                    (count * (count - 1) / 2).ToString() + " games remain * * * * *\n" +
                    HandConfiguration.ToString() + " " + TournamentConfiguration.ToString() + " Tournament";
            }
        }
        else
        {
            if (remaining == count)
            {
                helpBottom.text = count.ToString() + " players\n" +
                    HandConfiguration.ToString() + " " + TournamentConfiguration.ToString();
            }
            else
            {
                helpBottom.text = "* * * * * " + remaining.ToString() + " of " +
                    count.ToString() + " remain * * * * *\n" +
                    HandConfiguration.ToString() + " " + TournamentConfiguration.ToString() + " Tournament";
            }
        }
    }

    /// <summary>
    /// Resets every player's record and either starts a local bot game or sends start RPCs to each
    /// pair of connected players. remaining is set with the same formula DisplayRemainingCount
    /// uses; for example, 4 round-robin players give 6.
    /// </summary>
    public void StartTourney()
    {
        if (TournamentConfiguration == TournamentType.RoundRobin)
        {
            remaining = (playerCount * (playerCount - 1) / 2);
        }
        else
        {
            remaining = playerCount;
        }
        bool coin;
        // decide who goes first
        if (UnityEngine.Random.Range(5, 51) <= 27)
        {
            coin = false;
        }
        else
        {
            coin = true;
        }
        // Clears wins, losses, ties and state for each of the first playerCount entries;
        // tourneyInfoPointer -1 marks a player with no tournament entry yet.
        for (int i = 0; i < playerCount; i++)
        {
            pList[i].wins = 0;
            pList[i].losses = 0;
            pList[i].ties = 0;
            pList[i].state = PlayerState.Initial;
            pList[i].tourneyInfoPointer = -1;
        }
        // In bot play only entries 0 and 1 are marked Playing, and the game starts locally with
        // the coin result; no RPCs are sent.
        if (botPlaying)
        {
            pList[0].state = PlayerState.Playing;
            pList[1].state = PlayerState.Playing;
            StartGame("Bot", coin);
        }
        else
        {
            // Pairs neighbouring entries (0,1), (2,3) and so on. The i + 1 < playerCount test
            // stops before a last player who has no partner.
            for (int i = 0; i + 1 < playerCount; i += 2)
            {
                Debug.Log("Calling TargetRpcStartGame - pConn " + pList[i + 1].pConn + " goes first: " + coin + " against: " + pList[i].pName);
                // The two players in a pair get opposite coin values, so exactly one of them goes
                // first. Each side's oConn records its opponent's connection.
                MyPlayer.instance.TargetRpcStartGame(pList[i + 1].pConn, coin, pList[i].pName);
                pList[i + 1].oConn = pList[i].pConn;
                pList[i + 1].state = PlayerState.Playing;
                Debug.Log("Calling TargetRpcStartGame - pConn " + pList[i].pConn + " goes first: " + (!coin) + " against: " + pList[i + 1].pName);
                MyPlayer.instance.TargetRpcStartGame(pList[i].pConn, !coin, pList[i + 1].pName);
                pList[i].oConn = pList[i + 1].pConn;
                pList[i].state = PlayerState.Playing;
            }
            // With an odd count one player sits out. For example, 5 players pair as (0,1) and
            // (2,3), and index 4 is set to Waiting and told to wait.
            if (playerCount % 2 == 1)
            {
                pList[playerCount - 1].state = PlayerState.Waiting;
                Debug.Log("Calling TargetRpcWaitForPlayer - " + pList[playerCount - 1].pName);
                MyPlayer.instance.TargetRpcWaitForPlayer(pList[playerCount - 1].pConn);
            }
        }
    }

    /// <summary>
    /// Each call counts one roll. The first roll of a turn clears all placements and rolls all five
    /// dice. Later rolls lock any die already given a row and reroll only the others.
    /// </summary>
    private void RollDice()
    {
        Debug.Log("RollDice");
        rollCount++;
        // On roll 1, row markers and diePlayed are cleared, the board highlight and all five
        // number overlays are hidden, and the unowned buttons become active.
        if( rollCount == 1)
        {
            tetraRow = -1;
            cubicRow = -1;
            ocRow = -1;
            dodecRow = -1;
            icRow = -1;
            for( int i = 0; i < 5; i++)
            {
                diePlayed[i] = false;
            }
            BoardHilite.gameObject.SetActive( false);
            SetUnownedButtonsActive( true);
            numbers.gameObject.SetActive( false);
            numbers2.gameObject.SetActive( false);
            numbers3.gameObject.SetActive( false);
            numbers4.gameObject.SetActive( false);
            numbers5.gameObject.SetActive( false);
            HelpButton.gameObject.SetActive(false);
        }
        else
        {
            // A die that got a row after the previous roll is marked played here, so it stays
            // locked for the rest of the turn.
            if( tetraRow != -1)
            {
                diePlayed[0] = true;
            }
            if( cubicRow != -1)
            {
                diePlayed[1] = true;
            }
            if( ocRow != -1)
            {
                diePlayed[2] = true;
            }
            if( dodecRow != -1)
            {
                diePlayed[3] = true;
            }
            if( icRow != -1)
            {
                diePlayed[4] = true;
            }
        }
        // Dice are rerolled only on the first roll or while still unplaced. Because the int upper
        // bound is excluded, the ranges are 1-4, 1-6, 1-8, 1-12 and 1-20, and each result is shown
        // on its button.
        if( rollCount == 1 || tetraRow == -1)
        {
            tetraRoll = UnityEngine.Random.Range(1, 5);
            TetraButtonText.text = tetraRoll.ToString();
        }
        if( rollCount == 1 || cubicRow == -1)
        {
            cubicRoll = UnityEngine.Random.Range(1, 7);
            CubicButtonText.text = cubicRoll.ToString();
        }
        if( rollCount == 1 || ocRow == -1)
        {
            ocRoll = UnityEngine.Random.Range(1, 9);
            OcButtonText.text = ocRoll.ToString();
        }
        if( rollCount == 1 || dodecRow == -1)
        {
            dodecRoll = UnityEngine.Random.Range(1, 13);
            DodecButtonText.text = dodecRoll.ToString();
        }
        if( rollCount == 1 || icRow == -1)
        {
            icRoll = UnityEngine.Random.Range(1, 21);
            IcButtonText.text = icRoll.ToString();
        }
        // Rolls beyond rollLimit are counted as free rolls for whoever is the current player. For
        // example, with rollLimit 3 the fourth roll adds one to freeCount when it is the local
        // player's turn, or to oFreeCount otherwise.
        if( rollCount > rollLimit)
        {
            if( currentPlayer == playerName)
            {
                freeCount++;
            }
            else
            {
                oFreeCount++;
            }
        }
        DisplayRolledText();
        // In networked play the metrics go to the server before the dice values. Both calls carry
        // playerName so the server can tell which player sent them.
        if (!botPlaying)
        {
            Debug.Log("Calling MyPlayer.instance.CmdOpponentMetrics");
            MyPlayer.instance.CmdOpponentMetrics(playerName, rollCount, freeCount, cheatCount);
            Debug.Log("Calling MyPlayer.instance.CmdRolledDice");
            MyPlayer.instance.CmdRolledDice(playerName, tetraRoll, cubicRoll, ocRoll, dodecRoll, icRoll);
        }
    }

    /// <summary>
    /// Ends the current turn, hides every board highlight and either starts the next turn for the
    /// other side or ends the game.
    /// </summary>
    public void TurnOver()
    {
        Debug.Log(currentPlayer + "'s TurnOver: " + turnCount);
        // Only the local player's own turn is reported to the server. The report is skipped when
        // the opponent has disconnected or the opponent is the bot.
        if ( currentPlayer == playerName && (!opponentDisconnect) && (!botPlaying))
        {
            Debug.Log("Calling MyPlayer.instance.CmdCompletedTurn");
            MyPlayer.instance.CmdCompletedTurn(playerName);
        }
        // Hides all 140 highlight objects, 28 rows by 5 columns, so no highlight carries over into
        // the next turn.
        R01C1H.gameObject.SetActive( false);
        R01C2H.gameObject.SetActive( false);
        R01C3H.gameObject.SetActive( false);
        R01C4H.gameObject.SetActive( false);
        R01C5H.gameObject.SetActive( false);
        R02C1H.gameObject.SetActive( false);
        R02C2H.gameObject.SetActive( false);
        R02C3H.gameObject.SetActive( false);
        R02C4H.gameObject.SetActive( false);
        R02C5H.gameObject.SetActive( false);
        R03C1H.gameObject.SetActive( false);
        R03C2H.gameObject.SetActive( false);
        R03C3H.gameObject.SetActive( false);
        R03C4H.gameObject.SetActive( false);
        R03C5H.gameObject.SetActive( false);
        R04C1H.gameObject.SetActive( false);
        R04C2H.gameObject.SetActive( false);
        R04C3H.gameObject.SetActive( false);
        R04C4H.gameObject.SetActive( false);
        R04C5H.gameObject.SetActive( false);
        R05C1H.gameObject.SetActive( false);
        R05C2H.gameObject.SetActive( false);
        R05C3H.gameObject.SetActive( false);
        R05C4H.gameObject.SetActive( false);
        R05C5H.gameObject.SetActive( false);
        R06C1H.gameObject.SetActive( false);
        R06C2H.gameObject.SetActive( false);
        R06C3H.gameObject.SetActive( false);
        R06C4H.gameObject.SetActive( false);
        R06C5H.gameObject.SetActive( false);
        R07C1H.gameObject.SetActive( false);
        R07C2H.gameObject.SetActive( false);
        R07C3H.gameObject.SetActive( false);
        R07C4H.gameObject.SetActive( false);
        R07C5H.gameObject.SetActive( false);
        R08C1H.gameObject.SetActive( false);
        R08C2H.gameObject.SetActive( false);
        R08C3H.gameObject.SetActive( false);
        R08C4H.gameObject.SetActive( false);
        R08C5H.gameObject.SetActive( false);
        R09C1H.gameObject.SetActive( false);
        R09C2H.gameObject.SetActive( false);
        R09C3H.gameObject.SetActive( false);
        R09C4H.gameObject.SetActive( false);
        R09C5H.gameObject.SetActive( false);
        R10C1H.gameObject.SetActive( false);
        R10C2H.gameObject.SetActive( false);
        R10C3H.gameObject.SetActive( false);
        R10C4H.gameObject.SetActive( false);
        R10C5H.gameObject.SetActive( false);
        R11C1H.gameObject.SetActive( false);
        R11C2H.gameObject.SetActive( false);
        R11C3H.gameObject.SetActive( false);
        R11C4H.gameObject.SetActive( false);
        R11C5H.gameObject.SetActive( false);
        R12C1H.gameObject.SetActive( false);
        R12C2H.gameObject.SetActive( false);
        R12C3H.gameObject.SetActive( false);
        R12C4H.gameObject.SetActive( false);
        R12C5H.gameObject.SetActive( false);
        R13C1H.gameObject.SetActive( false);
        R13C2H.gameObject.SetActive( false);
        R13C3H.gameObject.SetActive( false);
        R13C4H.gameObject.SetActive( false);
        R13C5H.gameObject.SetActive( false);
        R14C1H.gameObject.SetActive( false);
        R14C2H.gameObject.SetActive( false);
        R14C3H.gameObject.SetActive( false);
        R14C4H.gameObject.SetActive( false);
        R14C5H.gameObject.SetActive( false);
        R15C1H.gameObject.SetActive( false);
        R15C2H.gameObject.SetActive( false);
        R15C3H.gameObject.SetActive( false);
        R15C4H.gameObject.SetActive( false);
        R15C5H.gameObject.SetActive( false);
        R16C1H.gameObject.SetActive( false);
        R16C2H.gameObject.SetActive( false);
        R16C3H.gameObject.SetActive( false);
        R16C4H.gameObject.SetActive( false);
        R16C5H.gameObject.SetActive( false);
        R17C1H.gameObject.SetActive( false);
        R17C2H.gameObject.SetActive( false);
        R17C3H.gameObject.SetActive( false);
        R17C4H.gameObject.SetActive( false);
        R17C5H.gameObject.SetActive( false);
        R18C1H.gameObject.SetActive( false);
        R18C2H.gameObject.SetActive( false);
        R18C3H.gameObject.SetActive( false);
        R18C4H.gameObject.SetActive( false);
        R18C5H.gameObject.SetActive( false);
        R19C1H.gameObject.SetActive( false);
        R19C2H.gameObject.SetActive( false);
        R19C3H.gameObject.SetActive( false);
        R19C4H.gameObject.SetActive( false);
        R19C5H.gameObject.SetActive( false);
        R20C1H.gameObject.SetActive( false);
        R20C2H.gameObject.SetActive( false);
        R20C3H.gameObject.SetActive( false);
        R20C4H.gameObject.SetActive( false);
        R20C5H.gameObject.SetActive( false);
        R21C1H.gameObject.SetActive( false);
        R21C2H.gameObject.SetActive( false);
        R21C3H.gameObject.SetActive( false);
        R21C4H.gameObject.SetActive( false);
        R21C5H.gameObject.SetActive( false);
        R22C1H.gameObject.SetActive( false);
        R22C2H.gameObject.SetActive( false);
        R22C3H.gameObject.SetActive( false);
        R22C4H.gameObject.SetActive( false);
        R22C5H.gameObject.SetActive( false);
        R23C1H.gameObject.SetActive( false);
        R23C2H.gameObject.SetActive( false);
        R23C3H.gameObject.SetActive( false);
        R23C4H.gameObject.SetActive( false);
        R23C5H.gameObject.SetActive( false);
        R24C1H.gameObject.SetActive( false);
        R24C2H.gameObject.SetActive( false);
        R24C3H.gameObject.SetActive( false);
        R24C4H.gameObject.SetActive( false);
        R24C5H.gameObject.SetActive( false);
        R25C1H.gameObject.SetActive( false);
        R25C2H.gameObject.SetActive( false);
        R25C3H.gameObject.SetActive( false);
        R25C4H.gameObject.SetActive( false);
        R25C5H.gameObject.SetActive( false);
        R26C1H.gameObject.SetActive( false);
        R26C2H.gameObject.SetActive( false);
        R26C3H.gameObject.SetActive( false);
        R26C4H.gameObject.SetActive( false);
        R26C5H.gameObject.SetActive( false);
        R27C1H.gameObject.SetActive( false);
        R27C2H.gameObject.SetActive( false);
        R27C3H.gameObject.SetActive( false);
        R27C4H.gameObject.SetActive( false);
        R27C5H.gameObject.SetActive( false);
        R28C1H.gameObject.SetActive( false);
        R28C2H.gameObject.SetActive( false);
        R28C3H.gameObject.SetActive( false);
        R28C4H.gameObject.SetActive( false);
        R28C5H.gameObject.SetActive( false);

        // turnCount runs up to turnLimit; once it reaches the limit, this call ends the game
        // instead of starting a new turn.
        if ( turnCount < turnLimit)
        {
            turnCount++;
            // rollCount 0 makes the next RollDice call act as the first roll of the turn.
            // Resetting the markers frees all five dice.
            rollCount = 0;
            tetraRow = -1;
            cubicRow = -1;
            ocRow = -1;
            dodecRow = -1;
            icRow = -1;
            BoardHilite.gameObject.SetActive( true);
            SetUnownedButtonsActive( false);
            // Every entry of the 10 by 2 valueStolen table is set back to -1 at each turn change.
            for (int slot = 0; slot <= 9; slot++)
            {
                for (int j = 0; j <= 1; j++)
                {
                    valueStolen[slot, j] = -1;
                }
            }
            // When the turn passes to the opponent, the roll area is cleared in red, the buttons
            // show both names and diePlayed is cleared. When it comes back to the local player,
            // the area is cleared in blue and the roll button is shown.
            if( currentPlayer == playerName)
            {
                currentPlayer = opponentName;
                ClearRoll( Color.red);
                LeftButtonText.text = playerName;
                RightButtonText.text = opponentName;
                for (int c = 0; c < 5; c++)
                {
                    diePlayed[c] = false;
                }
            }
            else
            {
                currentPlayer = playerName;
                ClearRoll( Color.blue);
                DisplayRollButton();
            }
            textHelp.text = currentPlayer + " rolls......";
        }
        else
        {
            GameOver();
        }
    }

    /// <summary>
    /// Whichever button currently reads "Cheat" becomes the cycling label and the other button
    /// shows the first unused cheat for the current side. The order is roll do over, then turn do
    /// over, then add 2 hands.
    /// </summary>
    private void CheatSelected()
    {
        if ( LeftButtonText.text == "Cheat")
        {
            // "No cheat" appears once the current side has used 2 cheats, or on the first roll.
            // Otherwise the label offers "Next cheat".
            if( (currentPlayer == playerName && cheatCount == 2) ||
                (currentPlayer == opponentName && oCheatCount == 2) ||
                rollCount == 1)
            {
                LeftButtonText.text = "No cheat";
            }
            else
            {
                LeftButtonText.text = "Next cheat";
            }
            if( currentPlayer == playerName)
            {
                // Both do-overs need rollCount above 1. For example, on roll 1 only "Add 2 hands"
                // can be offered, and only if it is still unused. If all three are used, the other
                // button keeps its current text.
                if( !rollDoOver && rollCount > 1)
                {
                    RightButtonText.text = "Roll do over";
                }
                else
                {
                    if( !turnDoOver && rollCount > 1)
                    {
                        RightButtonText.text = "Turn do over";
                    }
                    else
                    {
                        if( !add2Hands)
                        {
                            RightButtonText.text = "Add 2 hands";
                        }
                    }
                }
            }
            else
            {
                // The opponent's options are checked against the o-prefixed flags and the
                // opponent's cheat count. The test is the same as the one for the local player.
                if( !oRollDoOver && rollCount > 1)
                {
                    RightButtonText.text = "Roll do over";
                }
                else
                {
                    if( !oTurnDoOver && rollCount > 1)
                    {
                        RightButtonText.text = "Turn do over";
                    }
                    else
                    {
                        if( !oAdd2Hands)
                        {
                            RightButtonText.text = "Add 2 hands";
                        }
                    }
                }
            }
        }
        else
        {
            // Mirror image of the branch above: the right button gets the cycling label and the
            // left button gets the cheat option.
            if( (currentPlayer == playerName && cheatCount == 2) ||
                (currentPlayer == opponentName && oCheatCount == 2) ||
                rollCount == 1)
            {
                RightButtonText.text = "No cheat";
            }
            else
            {
                RightButtonText.text = "Next cheat";
            }
            if( currentPlayer == playerName)
            {
                if( !rollDoOver && rollCount > 1)
                {
                    LeftButtonText.text = "Roll do over";
                }
                else
                {
                    if( !turnDoOver && rollCount > 1)
                    {
                        LeftButtonText.text = "Turn do over";
                    }
                    else
                    {
                        if( !add2Hands)
                        {
                            LeftButtonText.text = "Add 2 hands";
                        }
                    }
                }
            }
            else
            {
                if( !oRollDoOver && rollCount > 1)
                {
                    LeftButtonText.text = "Roll do over";
                }
                else
                {
                    if( !oTurnDoOver && rollCount > 1)
                    {
                        LeftButtonText.text = "Turn do over";
                    }
                    else
                    {
                        if( !oAdd2Hands)
                        {
                            LeftButtonText.text = "Add 2 hands";
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Rewinds the current turn. For each die that has a row, it calls that die's click handler, so
    /// the placement is undone through the same path as a click.
    /// </summary>
    private void TurnDoOver()
    {
        Debug.Log("TurnDoOver");
        if( tetraRow != -1)
        {
            TetraClick();
        }
        if( cubicRow != -1)
        {
            CubicClick();
        }
        if( ocRow != -1)
        {
            OcClick();
        }
        if( dodecRow != -1)
        {
            DodecClick();
        }
        if( icRow != -1)
        {
            IcClick();
        }
        // Zeroing the rolls and rollCount makes the next RollDice call act as roll 1, which clears
        // the markers and rerolls all five dice.
        tetraRoll = 0;
        cubicRoll = 0;
        ocRoll = 0;
        dodecRoll = 0;
        icRoll = 0;
        rollCount = 0;
        // The used-once flag is set for the local player, or for the opponent only in bot play. In
        // networked play no flag is set here for the opponent's turn.
        if( currentPlayer == playerName)
        {
            turnDoOver = true;
            textHelp.text = "  " + currentPlayer + " rolls......";
        }
        else
        {
            if( botPlaying)
            {
                oTurnDoOver = true;
                textHelp.text = "  Bot rolls......"; 
            }
        }
    }

    /// <summary>
    /// Alternates between two views on each call using gameInfoPointer: 1 shows turn or roll info
    /// and moves to 2, and 2 shows the done text and moves back to 1. Any other value leaves the
    /// display as it is.
    /// </summary>
    private void DisplayGameInfo()
    {
        if( gameInfoPointer == 1)
        {
            // During the local player's turn the status line is shown; during the opponent's turn
            // their rolled dice are shown.
            if( currentPlayer == playerName)
            {
                DisplayTurnInfo();
            }
            else
            {
                DisplayRolledText();
            }
            gameInfoPointer = 2;
        }
        else
        {
            if( gameInfoPointer == 2)
            {
                DisplayDoneText();
                gameInfoPointer = 1;
            }
        }
    }

    /// <summary>
    /// Shows the turn number, the roll count and free-roll counts, with the local player's value
    /// first and the opponent's second.
    /// </summary>
    private void DisplayTurnInfo()
    {
        // Easy hands leave out the cheat counts. The other configurations show both players' cheat
        // counts as well.
        if( HandConfiguration == HandConfigurationType.Easy)
        {
            textHelp.text = "Turn " + turnCount + " of " + turnLimit + "                 Roll " + rollCount +
                "   Free " + freeCount + "  " + oFreeCount;
        }
        else
        {
            textHelp.text = "Turn " + turnCount + " of " + turnLimit +
                "    Cheats " + cheatCount + "  " + oCheatCount + "   Roll " + rollCount +
                "   Free " + freeCount + "  " + oFreeCount;
        }
    }
}

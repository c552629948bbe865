/*
 * Drives the computer player's turn one stage per call of ClickBotButton. With no roll yet it
 * rolls. After a played roll it rolls again, takes a turn or roll do-over, adds two hands, or ends
 * the turn. Otherwise it places the current roll: first low values that only host rows could take,
 * then a hand search in a fixed order of preference, then the leftover dice, by rules that depend
 * on roll count, turn progress and free rolls left. State is kept in fields shared with the rest
 * of Dodeo, and the code rereads each die's row field after every placement instead of trusting
 * its own flags.
 */
using UnityEngine;

public partial class Dodeo : MonoBehaviour
{
	/// <summary>
	/// Each call runs one stage and returns, chosen by rollCount and botPlayedRoll. With rollCount
	/// 0 it rolls. With botPlayedRoll set it decides what follows a played roll. Otherwise it plays
	/// the current roll and sets botPlayedRoll, so the next call reaches the decision stage. A full
	/// turn therefore needs repeated calls, and each one leaves the shared fields ready for the
	/// next.
	/// </summary>
	public void ClickBotButton()
    {
        // These two log lines dump the counters that steer the branches below; they change nothing
        // in play.
        Debug.Log("B O T   ***** roll " + rollCount + "   BotPlayedRoll " + botPlayedRoll + "   BotMadeHand " + botMadeHand + "   oFreeCount " + oFreeCount);
        Debug.Log("*****  oCheatCount " + oCheatCount + "   cheatCount " + cheatCount + "   oAdd2Hands " + oAdd2Hands + "   oRollDoOver " + oRollDoOver + "   oTurnDoOver " + oTurnDoOver);
        // Row index of the hand a search block is trying. A block that leaves it at -1 does
        // nothing, which is how a configuration without that hand skips the block.
        int r = -1;
        // Per-die flags meaning "this die's value still needs a place", for the columns in order
        // tetra, cubic, oc, dodec, ic. Later stages rebuild them from the row fields, because
        // placements and put-backs can move dice.
        bool tPlay = false;
        bool cPlay = false;
        bool oPlay = false;
        bool dPlay = false;
        bool iPlay = false;
        // In the trial loops these record which dice were moved into the current row, so exactly
        // those can be put back if the row does not turn out as wanted.
        bool t2, c2, o2, d2, i2; // dice played yes or no for plays 2 & 3

        // Number of dice still to be placed. Each recount further down that reaches 0 ends the
        // call early.
        int unplayedCount = 0;
        // Holds the result of PlayNow(). When true, every off-board die counts as unplayed in the
        // first recount, whatever its value.
        bool playNow2 = false;

        // First stage of a turn. botMadeHand is cleared here and nothing else in this method
        // clears it, so a hand made on one roll stops the hand search on every later roll of the
        // same turn.
        if (rollCount == 0)
        {
            botMadeHand = false;
            // These snapshots of points[28, 0] and points[28, 1] are what the do-over test later
            // subtracts, so it measures only what each side gained during this turn.
            saveHostPoints = points[28, 0];
            saveBotPoints = points[28, 1];
            // The method returns right after rolling. The placing of this roll happens on the next
            // call, because botPlayedRoll is still false.
            RollDice();
            Debug.Log("B O T   roll 1");
            return;
        }

        // Decision stage after a played roll. botPlayedRoll is cleared first, so whatever happens
        // next (a roll, a do-over or an extra hand), the following call goes back to the play
        // stage.
        if (botPlayedRoll)
        {
            botPlayedRoll = false;
            // A die with row -1 has not been placed. If any die is still off the board, the bot
            // rolls again, but only on its first roll or while oFreeCount is below freeLimit.
            // Otherwise control falls through to the do-over and extra-hand checks.
            if (tetraRow == -1 || cubicRow == -1 || ocRow == -1 || dodecRow == -1 || icRow == -1)
            {
                if (rollCount == 1 || oFreeCount < freeLimit)
                {
                    RollDice();
                    Debug.Log("B O T   roll " + rollCount);
                    return;
                }
            }
            Debug.Log("B O T   C H E A T ?");
            // Do-overs and extra hands are never tried in the Easy configuration, nor once
            // oCheatCount reaches 3, nor while oCheatCount exceeds cheatCount. Example: with
            // cheatCount 1, an oCheatCount of 1 gives 1 - 1 = 0 < 1 and is allowed, while an
            // oCheatCount of 2 gives 1 and is refused.
            if (HandConfiguration != Dodeo.HandConfigurationType.Easy && oCheatCount < 3 && oCheatCount - cheatCount < 1)
            {
                Debug.Log("B O T   points[28,1] " + points[28, 1] + "   saveBotPoints " + saveBotPoints + "   points[28, 0] " + points[28, 0] + "   saveHostPoints " + saveHostPoints);
                // A do-over is wanted when, from the second roll on, the bot's gain this turn
                // minus the other side's gain is under 30, or whenever any die is still off the
                // board. Example: points[28,1] up 40 from saveBotPoints and points[28,0] up 15
                // from saveHostPoints gives 25, which qualifies. Up 50 against 15 gives 35, which
                // does not.
                if ( (rollCount >= 2 && (points[28,1] - saveBotPoints) - (points[28,0] - saveHostPoints) < 30) || tetraRow == -1 || cubicRow == -1 || ocRow == -1 || dodecRow == -1 || icRow == -1)
                {
                    Debug.Log("B O T    Do Over if available");
                    // The turn do-over is tried first. It needs oTurnDoOver unset and no hand made
                    // this turn. This method reads oTurnDoOver but never sets it, so repeating
                    // this branch depends on TurnDoOver or other code.
                    if (!oTurnDoOver && !botMadeHand)
                    {
                        // The count goes up before TurnDoOver runs, and the call returns at once,
                        // so nothing else in this stage runs after a turn do-over.
                        oCheatCount++;
                        TurnDoOver();
                        textHelp.text = "Turn do over!";
                        return;
                    }
                    // The roll do-over needs oRollDoOver unset and DiceUsedInMadeHand() false. It
                    // sets oRollDoOver itself, so a second roll do-over has to wait until
                    // something else clears that flag.
                    if (!oRollDoOver && !DiceUsedInMadeHand())
                    {
                        oRollDoOver = true;
                        oCheatCount++;
                        // This takes back the count of the current roll: oFreeCount drops only
                        // when the roll was past rollLimit, then rollCount drops by one. Example:
                        // with rollLimit 2 and rollCount 3, oFreeCount loses one and rollCount
                        // becomes 2.
                        if (rollCount > rollLimit)
                            oFreeCount--;
                        rollCount--;
                        // Leaving botPlayedRoll set sends the next call back into this decision
                        // stage, where the dice taken back below meet the roll test again.
                        botPlayedRoll = true;
                        // Each die that diePlayed does not mark and that sits in a row is handed
                        // to its click method. This is the same call the put-back steps below use
                        // when a die started the stage off the board.
                        if (!diePlayed[0] && tetraRow != -1)
                            TetraClick();
                        if (!diePlayed[1] && cubicRow != -1)
                            CubicClick();
                        if (!diePlayed[2] && ocRow != -1)
                            OcClick();
                        if (!diePlayed[3] && dodecRow != -1)
                            DodecClick();
                        if (!diePlayed[4] && icRow != -1)
                            IcClick();
                        // The stored roll values are zeroed only after the click calls, which run
                        // while the old values are still in place.
                        tetraRoll = 0;
                        cubicRoll = 0;
                        ocRoll = 0;
                        dodecRoll = 0;
                        icRoll = 0;
                        // The help text tells the player what the bot did. The return leaves the
                        // decision to the next call.
                        textHelp.text = "Roll do over!";
                        return;
                    }
                }
                Debug.Log("A D D   2   H A N D S   criteria: oAdd2Hands " + oAdd2Hands + "   turnLimit " + turnLimit + "   turnCount " + turnCount + "   Host " + points[28,0] + "   Bot " + points[28,1]);
                // Two extra hands are added at most once per oAdd2Hands cycle: when no more than
                // one turn remains (turnLimit - turnCount <= 1) and points[28, 0] is above
                // points[28, 1]. Example: turnLimit 12 and turnCount 11 give 1, which qualifies if
                // the bot is behind. turnCount 10 gives 2, which does not.
                if ( !oAdd2Hands && (turnLimit - turnCount) <= 1 && points[28, 0] > points[28, 1] )
                {
                    Debug.Log("B O T    Add 2 Hands");
                    oAdd2Hands = true;
                    // botAdded2Hands makes the next play stage skip the hand search, drop all five
                    // values into row turnLimit - 1 and end the turn.
                    botAdded2Hands = true;

                    // tVal through iVal are fields, so here they still hold the values from the
                    // last play stage. sorted gets a copy of them in ascending order for the
                    // all-alike and adjacent-value tests in the MaxQ branch.
                    sorted[0] = tVal;
                    sorted[1] = cVal;
                    sorted[2] = oVal;
                    sorted[3] = dVal;
                    sorted[4] = iVal;
                    System.Array.Sort(sorted);
                    // In every configuration the first AddAHand call is fixed, and the second is
                    // picked from the last values by the first test that matches. For All and Hard
                    // there are three cases: every value even, every value odd, or a mix.
                    if (HandConfiguration == Dodeo.HandConfigurationType.All || HandConfiguration == Dodeo.HandConfigurationType.Hard)
                    {
                        AddAHand("Min");
                        if (tVal % 2 == 0 && cVal % 2 == 0 && oVal % 2 == 0 && dVal % 2 == 0 && iVal % 2 == 0)
                            AddAHand("Even");
                        else if (tVal % 2 == 1 && cVal % 2 == 1 && oVal % 2 == 1 && dVal % 2 == 1 && iVal % 2 == 1)
                            AddAHand("Odd");
                        else
                            AddAHand("E&O");
                    }
                    else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                    {
                        // Original tests in this order: Max, Even, Odd, any equal pair, no value
                        // equal to 1, and otherwise "2 iar". The first match wins, so 4, 6, 8, 12,
                        // 20 gives Max even though every value is even, and 2, 3, 5, 5, 9 gives "2
                        // oak".
                        AddAHand("5 iar");
                        if (tVal == 4 && cVal == 6 && oVal == 8 && dVal == 12 && iVal == 20)
                            AddAHand("Max");
                        else if (tVal % 2 == 0 && cVal % 2 == 0 && oVal % 2 == 0 && dVal % 2 == 0 && iVal % 2 == 0)
                            AddAHand("Even");
                        else if (tVal % 2 == 1 && cVal % 2 == 1 && oVal % 2 == 1 && dVal % 2 == 1 && iVal % 2 == 1)
                            AddAHand("Odd");
                        else if (tVal == cVal || tVal == oVal || tVal == dVal || tVal == iVal
                        || cVal == oVal || cVal == dVal || cVal == iVal || oVal == dVal || oVal == iVal || dVal == iVal)
                            AddAHand("2 oak");
                        else if (tVal != 1 && cVal != 1 && oVal != 1 && dVal != 1 && iVal != 1)
                            AddAHand("No 1's");
                        else
                            AddAHand("2 iar");
                    }
                    else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
                    {
                        // Medium uses the same first-match chain, with a total of 27 or 28 giving
                        // Mean ahead of the parity and pair tests. Example: 1, 2, 3, 9, 12 sums to
                        // 27 and gives Mean. 2, 4, 6, 8, 10 sums to 30, so it falls through to
                        // Even.
                        AddAHand("Min");
                        if (tVal == 4 && cVal == 6 && oVal == 8 && dVal == 12 && iVal == 20)
                            AddAHand("Max");
                        else if (tVal + cVal + oVal + dVal + iVal == 27 || tVal + cVal + oVal + dVal + iVal == 28)
                            AddAHand("Mean");
                        else if (tVal == 1 && cVal == 1 && oVal == 1 && dVal == 1 && iVal == 1)
                            AddAHand("Min");
                        else if (tVal % 2 == 0 && cVal % 2 == 0 && oVal % 2 == 0 && dVal % 2 == 0 && iVal % 2 == 0)
                            AddAHand("Even");
                        else if (tVal == cVal || tVal == oVal || tVal == dVal || tVal == iVal
                        || cVal == oVal || cVal == dVal || cVal == iVal || oVal == dVal || oVal == iVal || dVal == iVal)
                            AddAHand("2 oak");
                        else if (tVal != 1 && cVal != 1 && oVal != 1 && dVal != 1 && iVal != 1)
                            AddAHand("No 1's");
                        else
                            AddAHand("2 iar");
                    }
                    else if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
                    {
                        // MaxQ picks Max when every value is at 4, 6, 8, 12, 20 and M.Odd when
                        // every value is one below that. A mix of the two gives M.E&O. Otherwise
                        // sorted is checked for all five equal, then for any neighbours one apart.
                        // Example: 2, 3, 5, 9, 17 sorts with 2 and 3 adjacent and gives "5 iar".
                        // 2, 5, 8, 11, 17 has no such pair and gives Boat.
                        AddAHand("5 oak");
                        if (tVal == 4 && cVal == 6 && oVal == 8 && dVal == 12 && iVal == 20)
                            AddAHand("Max");
                        else if (tVal == 3 && cVal == 5 && oVal == 7 && dVal == 11 && iVal == 19)
                            AddAHand("M.Odd");
                        else if ((tVal == 3 || tVal == 4) && (cVal == 5 || cVal == 6) && (oVal == 7 || oVal == 8)
                            && (dVal == 11 || dVal == 12) && (iVal == 19 || iVal == 20))
                            AddAHand("M.E&O");
                        else if (sorted[0] == sorted[1] && sorted[0] == sorted[2] && sorted[0] == sorted[3] && sorted[0] == sorted[4])
                            AddAHand("5 oak");
                        else if (sorted[0] == (sorted[1] - 1) || sorted[1] == (sorted[2] - 1) || sorted[2] == (sorted[3] - 1) || sorted[3] == (sorted[4] - 1))
                            AddAHand("5 iar");
                        else AddAHand("Boat");
                    }
                    // The call returns without rolling. botPlayedRoll is already false, so the
                    // next call enters the play stage and finishes the extra hands through
                    // botAdded2Hands.
                    textHelp.text = "Bot added 2 hands!";
                    return;
                }
            }
            // No extra roll, do-over or extra hands applied, so the turn ends.
            TurnOver();
            return;
        }

        // Play stage. botPlayedRoll is set first, so every early return below still hands the next
        // call to the decision stage. The start-of-stage row of each die is kept, so trial
        // placements can later be put back where the die began.
        botPlayedRoll = true;
        saveTetraRow = tetraRow;
        saveCubicRow = cubicRow;
        saveOcRow = ocRow;
        saveDodecRow = dodecRow;
        saveIcRow = icRow;
        Debug.Log("saveXxxRow   T " + saveTetraRow + "   C " + saveCubicRow + "   O " + saveOcRow + "   D " + saveDodecRow + "   I " + saveIcRow);
        // Each die's value comes from its roll when it is off the board and from its own column of
        // its row otherwise: column 0 for tetra, 1 cubic, 2 oc, 3 dodec, 4 ic. From here on, the
        // hand search and all later steps compare these five values, not the raw rolls.
        if (tetraRow == -1)
        {
            tVal = tetraRoll;
            tPlay = true;
            unplayedCount++;
        }
        else
        {
            tVal = board[tetraRow, 0];
            if ( ! (IsBotRow(tetraRow) && HandMade(tetraRow)))
                tPlay = true;
        }
        if (cubicRow == -1)
        {
            cVal = cubicRoll;
            cPlay = true;
            unplayedCount++;
        }
        else
        {
            cVal = board[cubicRow, 1];
            if ( ! (IsBotRow(cubicRow) && HandMade(cubicRow)))
                cPlay = true;
        }
        if (ocRow == -1)
        {
            oVal = ocRoll;
            oPlay = true;
            unplayedCount++;
        }
        else
        {
            oVal = board[ocRow, 2];
            if ( ! (IsBotRow(ocRow) && HandMade(ocRow)))
                oPlay = true;
        }
        if (dodecRow == -1)
        {
            dVal = dodecRoll;
            dPlay = true;
            unplayedCount++;
        }
        else
        {
            dVal = board[dodecRow, 3];
            if ( !(IsBotRow(dodecRow) && HandMade(dodecRow)))
                dPlay = true;
        }
        if (icRow == -1)
        {
            iVal = icRoll;
            iPlay = true;
            unplayedCount++;
        }
        else
        {
            iVal = board[icRow, 4];
            if (!(IsBotRow(icRow) && HandMade(icRow)))
                iPlay = true;
        }

        // This completes the extra-hands step: each column's value is clicked into row turnLimit -
        // 1 and the turn ends at once, before any low-value or hand-search logic can run.
        if (botAdded2Hands)
        {
            botAdded2Hands = false;
            BoardClick(turnLimit - 1, 0);
            BoardClick(turnLimit - 1, 1);
            BoardClick(turnLimit - 1, 2);
            BoardClick(turnLimit - 1, 3);
            BoardClick(turnLimit - 1, 4);
            TurnOver();
            return;

        }

        Debug.Log("B O T    play   T " + tPlay + "   C " + cPlay + "   O " + oPlay + "   D " + dPlay + "   I " + iPlay + "    " + tVal + "  " + cVal + "  " + oVal + "  " + dVal + "  " + iVal);
        // first put down unplayed low numbers
        int i;
        bool needToBeRemoved;
        int rowIndex;
        // Columns run from 4 down to 0. A die qualifies only if it was off the board when the
        // stage began and its value is at or below its column's cutoff: 2, 2, 3, 5, 7. Example:
        // iVal 6 qualifies (6 <= 7), iVal 8 does not, and a tetra already in a row never
        // qualifies.
        for (i = 4; i >= 0; i--)
        {
            if ( (i == 0 && saveTetraRow == -1 && tVal <= 2) || (i == 1 && saveCubicRow == -1 && cVal <= 2)
                || (i == 2 && saveOcRow == -1 && oVal <= 3) || (i == 3 && saveDodecRow == -1 && dVal <= 5) 
                || (i == 4 && saveIcRow == -1 && iVal <= 7))
            {
                // find whether there are remaining empty positions occupied by another player, if not play the number
                needToBeRemoved = false;
                // The scan is from the highest row down. Finding one empty cell in a row that
                // IsHostRow does not report is enough to leave this value for the later steps.
                for (int row = (turnLimit - 1); row >= 0; row--)
                {
                    if (board[row, i] == 0 && ! IsHostRow(row))
                    {
                        needToBeRemoved = true;
                        break;
                    }
                }
                if (!needToBeRemoved)
                {
                    bool madeHandAlready;
                    // Here every empty cell of the column lies in a row IsHostRow reports, and the
                    // value goes into the highest-index one. HandMade is read before the click, so
                    // the code can tell whether this value is what finished the row's hand.
                    for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
                    {
                        madeHandAlready = HandMade(rowIndex);
                        if (board[rowIndex, i] == 0)
                        {
                            BoardClick(rowIndex, i);
                            // If the click gave the row a hand it did not have, the die is taken
                            // back with its click method and the scan moves to the next lower row.
                            // Otherwise the die stays, its flag is cleared and the scan stops.
                            // Example: a row one low value short of a hand is passed over, and the
                            // value lands in a lower row where it completes nothing.
                            if (( ! madeHandAlready)  && HandMade(rowIndex))
                            {
                                if (i == 0)
                                    TetraClick();
                                else if (i == 1)
                                    CubicClick();
                                else if (i == 2)
                                    OcClick();
                                else if (i == 3)
                                    DodecClick();
                                else
                                    IcClick();
                            }
                            else
                            {
                                if (i == 0)
                                    tPlay = false;
                                else if (i == 1)
                                    cPlay = false;
                                else if (i == 2)
                                    oPlay = false;
                                else if (i == 3)
                                    dPlay = false;
                                else
                                    iPlay = false;
                                // This break ends the row scan for this column only. The outer
                                // loop goes on to the next lower column.
                                unplayedCount--;
                                break;
                            }
                        }
                    }
                }
            }
        }
        // if can't play low numbers, then do something longer-term
        if ( ! botMadeHand)
        {
            // Max uses row 0 for All, Original, Hard, MaxQ and Medium. Only values at 4, 6, 8, 12
            // and 20 are clicked into their columns. Others are left for later blocks, so a partly
            // built row can be completed on a later roll.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All || HandConfiguration == Dodeo.HandConfigurationType.Original
               || HandConfiguration == Dodeo.HandConfigurationType.Hard || HandConfiguration == Dodeo.HandConfigurationType.MaxQ
                || HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 0;
            // Every block also skips its row once HandMade reports a hand there, whoever made it.
            if (r != -1 && ! HandMade(r))
            {
                Debug.Log("M A X");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ( (botOwnsRow) && ! HandMade(r)))
                {
                    if (board[r, 0] == 0 && tVal == 4)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal == 6)
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal == 8)
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal == 12)
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal == 20)
                        BoardClick(r, 4);
                    // botMadeHand is set from the row, so a single placement that completes Max
                    // ends the whole search for this turn.
                    botMadeHand = HandMade(r);
                    Debug.Log("Max owned " + IsBotRow(r) + "   made " + botMadeHand);
                }

            }
        }
        if (!botMadeHand)
        {
            // M.E&O exists only in MaxQ, on row 2. A value goes in when it is at its column's top
            // or one below it, e.g. oVal 7 or 8 and dVal 11 or 12.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
                r = 2;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("M. E & O");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    if (board[r, 0] == 0 && tVal >= 3)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal >= 5)
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal >= 7)
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal >= 11)
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal >= 19)
                        BoardClick(r, 4);
                    botMadeHand = HandMade(r);
                    Debug.Log("M.E&O owned " + IsBotRow(r) + "   made " + HandMade(r));
                }
            }
        }
        if (!botMadeHand)
        {
            // M.Odd exists only in MaxQ, on row 1. A value goes in only when it is exactly one
            // below its column's top: 3, 5, 7, 11 or 19.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
                r = 1;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("M. O D D");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {

                    if (board[r, 0] == 0 && tVal == 3)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal == 5)
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal == 7)
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal == 11)
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal == 19)
                        BoardClick(r, 4);
                    botMadeHand = HandMade(r);
                    Debug.Log("M.Odd owned " + IsBotRow(r) + "   made " + HandMade(r));
                }
            }
        }
        if (!botMadeHand)
        {
            // Min uses row 2 for All and Medium and row 1 for Hard. Only values of 1 are placed.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All || HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 2;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 1;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("M I N");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    if (board[r, 0] == 0 && tVal == 1)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal == 1)
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal == 1)
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal == 1)
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal == 1)
                        BoardClick(r, 4);
                    botMadeHand = HandMade(r);
                    // RemoveLowVals runs on the row when no hand resulted, and also on the first
                    // roll even when one did. Most blocks below repeat this rule.
                    if ( ! botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("Min owned " + IsBotRow(r) + "   made " + HandMade(r));
                }
            }
        }
        if (!botMadeHand)
        {
            // "5 oak" uses row 9 for All, 7 for Hard and 4 for MaxQ.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 9;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 7;
            else if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
                r = 4;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("5   O A K");
                bool botOwnsRow = IsBotRow(r);
                if ( ( ! (IsHostRow(r) || botOwnsRow)) || ((botOwnsRow) && ! HandMade(r)))
                {
                    // Every free cell of the row takes its die's value at once, and the row is
                    // judged whole afterwards.
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    Debug.Log("5 oak owned " + IsBotRow(r) + "   made " + HandMade(r));
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    // After RemoveLowVals, a row that still has no hand goes to
                    // RemoveNonmatchingVals with 4 and false. The other oak and pair blocks pass
                    // their own number and flag.
                    if (!botMadeHand)
                        RemoveNonmatchingVals(r, 4, false);
                }
            }
        }
        if (!botMadeHand)
        {
            // Mean uses row 1 for All and Medium and row 0 for Easy. A row neither side owns takes
            // every value at once. The bot's own row only takes values that move its total into a
            // set range.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All || HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 1;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 0;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("M E A N");
                bool botOwnsRow = IsBotRow(r);
                // Unlike most blocks, the unowned case and the bot-owned case are handled
                // differently here. A row IsHostRow reports gets no placement but still reaches
                // RemoveLowVals below.
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    if (!HandMade(r))
                    {
                        // When CurRowTotal passes 28, the tetra is pulled out, but only if it went
                        // into this row. It returns to its start-of-stage cell if that cell is
                        // still empty, or through TetraClick if it began off the board. The cubic
                        // is considered only inside that tetra branch, and only while the total is
                        // still over 28.
                        if (CurRowTotal(r) > 28)
                        {
                            Debug.Log("B O T   CurRowTotal " + CurRowTotal(r) + " too high");
                            if (tetraRow == r)
                            {
                                if (saveTetraRow == -1)
                                    TetraClick();
                                else if (board[saveTetraRow, 0] == 0)
                                    BoardClick(saveTetraRow, 0);
                                if (CurRowTotal(r) > 28)
                                {
                                    if (cubicRow == r)
                                    {
                                        if (saveCubicRow == -1)
                                            CubicClick();
                                        else if (board[saveCubicRow, 1] == 0)
                                            BoardClick(saveCubicRow, 1);
                                    }
                                }
                            }
                        }
                        else if (board[r, 0] != 0 && board[r, 1] != 0 && board[r, 2] != 0 && board[r, 3] != 0 && board[r, 4] != 0)
                        {
                            RemoveLowVals(r);
                        }
                    }
                }
                else if ((botOwnsRow) && ! HandMade(r))
                {
                    // rowIndex is reused here as a count of the empty cells in the bot's row.
                    rowIndex = 0;
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            rowIndex++;
                    }
                    // With one empty cell, a value goes in only if it brings the total to exactly
                    // 27 or 28. Example: CurRowTotal 19 and iVal 9 make 28, so column 4 takes it.
                    // iVal 10 would make 29 and is refused.
                    if (rowIndex == 1)
                    {
                        if (board[r, 4] == 0)
                        {
                            if ((iVal + CurRowTotal(r)) == 27 || (iVal + CurRowTotal(r)) == 28)
                                BoardClick(r, 4);
                        }
                        if (board[r, 3] == 0)
                        {
                            if ((dVal + CurRowTotal(r)) == 27 || (dVal + CurRowTotal(r)) == 28)
                                BoardClick(r, 3);
                        }
                        if (board[r, 2] == 0)
                        {
                            if ((oVal + CurRowTotal(r)) == 27 || (oVal + CurRowTotal(r)) == 28)
                                BoardClick(r, 2);
                        }
                        if (board[r, 1] == 0)
                        {
                            if ((cVal + CurRowTotal(r)) == 27 || (cVal + CurRowTotal(r)) == 28)
                                BoardClick(r, 1);
                        }
                        if (board[r, 0] == 0 && ((tVal + CurRowTotal(r)) == 27 || (tVal + CurRowTotal(r)) == 28))
                            BoardClick(r, 0);
                    }
                    else if (rowIndex == 2)
                    {
                        if (board[r, 4] == 0)
                        {
                            if ((iVal + CurRowTotal(r)) >= 23 && (iVal + CurRowTotal(r)) <= 27)
                                BoardClick(r, 4);
                        }
                        if (board[r, 3] == 0)
                        {
                            if ((dVal + CurRowTotal(r)) >= 23 && (dVal + CurRowTotal(r)) <= 27)
                                BoardClick(r, 3);
                        }
                        if (board[r, 2] == 0)
                        {
                            if ((oVal + CurRowTotal(r)) >= 23 && (oVal + CurRowTotal(r)) <= 27)
                                BoardClick(r, 2);
                        }
                        if (board[r, 1] == 0)
                        {
                            if ((cVal + CurRowTotal(r)) >= 23 && (cVal + CurRowTotal(r)) <= 27)
                                BoardClick(r, 1);
                        }
                        if (board[r, 0] == 0)
                        {
                            if ((tVal + CurRowTotal(r)) >= 23 && (tVal + CurRowTotal(r)) <= 27)
                                BoardClick(r, 0);
                        }
                    }
                }
                // This tail runs whether or not the row was eligible, so RemoveLowVals is called
                // on row r whenever no hand resulted.
                botMadeHand = HandMade(r);
                if ( ! botMadeHand)
                    RemoveLowVals(r);
                Debug.Log("Mean owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
		
        if ( ! botMadeHand)
        {
            // The Tetra hand uses row 3 for All and row 1 for Easy. In a row neither side owns,
            // the tetra goes in only at 4, the cubic only at 3, and the oc, dodec and ic values
            // only below 4.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 3;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 1;
            if (r != -1 && ! HandMade(r))
            {
                Debug.Log("T E T R A");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    if (board[r, 0] == 0 && tVal == 4)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal == 3)
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal < 4)
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal < 4)
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal < 4)
                        BoardClick(r, 4);
                }
                else if ((botOwnsRow) && ! HandMade(r))
                {
                    // For the bot's row, rowIndex becomes the largest value already there. The
                    // tetra goes in only above that maximum, and the other dice only below
                    // board[r, 0]. That cell is read after the tetra step, so a tetra just placed
                    // sets the bar. Example: a row maximum of 3 and tVal 4 puts 4 in column 0,
                    // after which a cubic value of 2 goes in and 5 does not.
                    rowIndex = 0;
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] > rowIndex)
                            rowIndex = board[r, i];
                    }
                    if (board[r, 0] == 0 && tVal > rowIndex)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal < board[r, 0])
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal < board[r, 0])
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal < board[r, 0])
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal < board[r, 0])
                        BoardClick(r, 4);
                }
                botMadeHand = HandMade(r);
                // As in the other blocks, RemoveLowVals follows a missed hand or the first roll.
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("Tetra owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        if (!botMadeHand)
        {
            // Boat uses row 7 for All, 3 for MaxQ and Original, and 5 for Hard. It fills every
            // free cell, then on a miss calls RemoveLowVals and RemoveNonmatchingVals(r, 12,
            // true).
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 7;
            else if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ || HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 3;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 5;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("B O A T");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    if ( ! botMadeHand)
                        RemoveNonmatchingVals(r, 12, true);
                    Debug.Log("Boat owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // "4 oak" uses row 10 for All, 5 for Medium and Original, and 8 for Hard. It fills
            // every free cell, and on a miss it calls RemoveNonmatchingVals with 6 and false.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 10;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium || HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 5;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 8;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("4   O A K");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    Debug.Log("4 oak owned " + IsBotRow(r) + "   made " + HandMade(r));
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    if ( ! botMadeHand)
                        RemoveNonmatchingVals(r, 6, false);
                }
            }
        }
        if (!botMadeHand)
        {
            // "2 pair" uses row 8 for All, 4 for Medium and Original, 3 for Easy and 6 for Hard.
            // The handling is the same as Boat, including the arguments 12 and true.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 8;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium || HandConfiguration == Dodeo.HandConfigurationType.Original)
             r = 4;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
             r = 3;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
             r = 6;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("2   P A I R");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    if ( ! botMadeHand)
                        RemoveNonmatchingVals(r, 12, true);
                    Debug.Log("2 pair owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }

        if (!botMadeHand)
        {
            // "3 oak" uses row 11 for All, 3 for Easy, 4 for Medium and 6 for Original. On a miss
            // it calls RemoveNonmatchingVals with 8 and false.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 11;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 3;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 4;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 6;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("3   O A K");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    Debug.Log("3 oak owned " + IsBotRow(r) + "   made " + HandMade(r));
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    if ( ! botMadeHand)
                        RemoveNonmatchingVals(r, 8, false);
                }
            }
        }
        if (!botMadeHand)
        {
            // "2 oak" uses row 12 for All, 5 for Easy, and 7 for Medium and Original. Its miss
            // handling passes 12 and false.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 12;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 5;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium || HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 7;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("2   O A K");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    if ( ! botMadeHand)
                        RemoveNonmatchingVals(r, 12, false);
                    Debug.Log("2 oak owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // "5 iar" uses row 14 for All, 8 for Original, 10 for Hard and 5 for MaxQ. The iar
            // blocks fill every free cell and rely on RemoveLowVals alone, with no
            // RemoveNonmatchingVals step.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 14;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 8;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 10;
            else if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
                r = 5;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("5   I A R");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("5 iar owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // "4 iar" uses row 15 for All, 9 for Original, 8 for Medium and 11 for Hard, with the
            // same fill-then-check pattern.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 15;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 9;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 8;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 11;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("4   I A R");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("4 iar owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // "3 iar" uses row 16 for All, 10 for Original, 6 for Easy and 9 for Medium.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 16;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 10;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 6;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 9;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("3   I A R");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("3 iar owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // "2 iar" uses row 17 for All, 7 for Easy and 10 for Medium.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 17;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 7;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 10;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("2   I A R");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("2 iar owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // E&O uses row 6 for All and 4 for Hard. The tetra and cubic go in whatever their
            // value. On the first roll the oc, dodec and ic need at least 6, 8 and 14. From the
            // second roll on they go in whatever their value.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 6;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 4;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("E & O");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    if (board[r, 0] == 0)
                        BoardClick(r, 0);
                    if (board[r, 1] == 0)
                        BoardClick(r, 1);
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 6 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 8 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 14 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("E & O owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if ( ! botMadeHand)
        {
            // Even uses row 4 for All, 2 for Easy and Hard, 3 for Medium and 1 for Original.
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 4;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy || HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 2;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
                r = 3;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 1;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("E V E N");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    // Only even values are placed. On the first roll, oc, dodec and ic also need
                    // at least 4, 6 and 10. Example: an ic value of 8 stays out on roll 1 and goes
                    // in on roll 2.
                    if (board[r, 0] == 0)
                    {
                        if (tVal % 2 == 0)
                            BoardClick(r, 0);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal % 2 == 0)
                            BoardClick(r, 1);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal % 2 == 0)
                        {
                            if (oVal >= 4 || rollCount > 1)
                                BoardClick(r, 2);
                        }
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal % 2 == 0)
                        {
                            if (dVal >= 6 || rollCount > 1)
                                BoardClick(r, 3);
                        }
                    }
                    if (board[r, 4] == 0)
                    {
                        if (iVal % 2 == 0)
                        {
                            if (iVal >= 10 || rollCount > 1)
                                BoardClick(r, 4);
                        }
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("Even owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // Odd uses row 5 for All, 3 for Hard and 2 for Original. Only odd values are placed,
            // with first-roll minimums of 3, 5 and 9 for oc, dodec and ic.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 5;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 3;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 2;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("O D D");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow) || ((botOwnsRow) && !HandMade(r)))
                {
                    if (board[r, 0] == 0)
                    {
                        if (tVal % 2 == 1)
                            BoardClick(r, 0);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal % 2 == 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal % 2 == 1)
                        {
                            if (oVal >= 3 || rollCount > 1)
                                BoardClick(r, 2);
                        }
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal % 2 == 1)
                        {
                            if (dVal >= 5 || rollCount > 1)
                                BoardClick(r, 3);
                        }
                    }
                    if (board[r, 4] == 0)
                    {
                        if (iVal % 2 == 1)
                        {
                            if (iVal >= 9 || rollCount > 1)
                                BoardClick(r, 4);
                        }
                    }
                    botMadeHand = HandMade(r);
                    if (!botMadeHand || rollCount == 1)
                        RemoveLowVals(r);
                    Debug.Log("Odd owned " + IsBotRow(r) + "   made " + botMadeHand);
                }
            }
        }
        if (!botMadeHand)
        {
            // "No dice" uses row 19 for All, 8 for Easy and 13 for Hard.
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 19;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 8;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 13;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("N O   D I C E");
                bool botOwnsRow = IsBotRow(r);
                // In a row neither side owns, each value needs to reach its first-roll cutoff (2,
                // 3, 4, 6, 10) unless it is the second roll or later. Example: a cubic value of 2
                // waits on roll 1.
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    if (board[r, 0] == 0)
                    {
                        if (tVal >= 2 || rollCount > 1)
                            BoardClick(r, 0);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 3 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 4 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 6 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 10 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                }
                else if (botOwnsRow && ! HandMade(r))
                {
                    // The bot's own row takes every value with no test. The made check and
                    // RemoveLowVals below run for any row that reached this block.
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                }
                botMadeHand = HandMade(r);
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("No dice owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        // "None iar" uses row 18 for All and 12 for Hard, with the same cutoffs and owned-row fill
        // as "No dice".
        if (!botMadeHand)
        {
            r = -1;
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 18;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 12;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("N O N E   I A R");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    if (board[r, 0] == 0)
                    {
                        if (tVal >= 2 || rollCount > 1)
                            BoardClick(r, 0);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 3 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 4 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 6 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 10 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                }
                else if (botOwnsRow && ! HandMade(r))
                {
                    for (i = 0; i <= 4; i++)
                    {
                        if (board[r, i] == 0)
                            BoardClick(r, i);
                    }
                }
                botMadeHand = HandMade(r);
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("None iar owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        if (!botMadeHand)
        {
            r = -1;
            // "None oak" uses row 13 for All and 9 for Hard.
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 13;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
                r = 9;

            if (r != -1 && !HandMade(r))
            {
                Debug.Log("N O N E   O A K");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    if (board[r, 0] == 0)
                    {
                        if (tVal >= 2 || rollCount > 1)
                            BoardClick(r, 0);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 3 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 2] == 0)
                    {
                        // From the second roll on, the oc, dodec and ic values below their cutoffs
                        // go in only if they differ from the values of the dice before them. The
                        // comparison is with the current die values, not with the board.
                        if (oVal >= 4 || (rollCount > 1 && oVal != tVal && oVal != cVal))
                            BoardClick(r, 2);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 6 || (rollCount > 1 && dVal != tVal && dVal != cVal && dVal != oVal))
                            BoardClick(r, 3);
                    }
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 10 || (rollCount > 1 && iVal != tVal && iVal != cVal && iVal != oVal && iVal != dVal))
                            BoardClick(r, 4);
                    }
                }
                else if (botOwnsRow && ! HandMade(r))
                {
                    // For the bot's row, a value goes in only if it equals no other cell of that
                    // row. Empty cells hold 0, so they are part of the comparison.
                    if (board[r, 0] == 0 && tVal != board[r, 1]
                        && tVal != board[r, 2] && tVal != board[r, 3] && tVal != board[r, 4])
                        BoardClick(r, 0);
                    if (board[r, 1] == 0 && cVal != board[r, 0]
                        && cVal != board[r, 2] && cVal != board[r, 3] && cVal != board[r, 4])
                        BoardClick(r, 1);
                    if (board[r, 2] == 0 && oVal != board[r, 1]
                        && oVal != board[r, 0] && oVal != board[r, 3] && oVal != board[r, 4])
                        BoardClick(r, 2);
                    if (board[r, 3] == 0 && dVal != board[r, 1]
                        && dVal != board[r, 2] && dVal != board[r, 0] && dVal != board[r, 4])
                        BoardClick(r, 3);
                    if (board[r, 4] == 0 && iVal != board[r, 1]
                        && iVal != board[r, 2] && iVal != board[r, 3] && iVal != board[r, 0])
                        BoardClick(r, 4);
                }
                botMadeHand = HandMade(r);
                // Here RemoveLowVals needs both conditions: no hand, and the first roll.
                if (!botMadeHand && rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("None oak owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        if (!botMadeHand)
        {
            r = -1;
            // "No 1's" uses row 23 for All and 11 for Medium and Original. Columns are filled from
            // 4 down to 0.
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 23;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Medium || HandConfiguration == Dodeo.HandConfigurationType.Original)
                r = 11;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("N O   1 ' S");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    // In an unowned row the ic, dodec, oc and cubic values need first-roll
                    // minimums of 9, 5, 3 and 2. The tetra goes in on any roll as long as it is
                    // not 1.
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 9 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 5 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 3 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 2 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 0] == 0 && tVal != 1)
                        BoardClick(r, 0);
                }
                else if (botOwnsRow && ! HandMade(r))
                {
                    // In the bot's own row, any value other than 1 goes in.
                    if (board[r, 4] == 0 && iVal != 1)
                        BoardClick(r, 4);
                    if (board[r, 3] == 0 && dVal != 1)
                        BoardClick(r, 3);
                    if (board[r, 2] == 0 && oVal != 1)
                        BoardClick(r, 2);
                    if (board[r, 1] == 0 && cVal != 1)
                        BoardClick(r, 1);
                    if (board[r, 0] == 0 && tVal != 1)
                        BoardClick(r, 0);
                }
                botMadeHand = HandMade(r);
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("No 1's owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        if (!botMadeHand)
        {
            r = -1;
            // "No 2's" exists only in All, on row 22. The first-roll minimums are 9, 5, 3 and 3,
            // and the tetra is refused only at 2. In the bot's row, any value other than 2 goes
            // in.
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 22;
            if (r != -1 && !HandMade(r))
            {
                bool botOwnsRow = IsBotRow(r);
                bool hostOwnsRow = IsHostRow(r);
                Debug.Log("N O   2 ' S");
                if (!(hostOwnsRow || botOwnsRow))
                {
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 9 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 5 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 3 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 3 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 0] == 0)
                    {
                        if (tVal != 2)
                            BoardClick(r, 0);
                    }
                }
                else if (botOwnsRow && ! HandMade(r))
                {
                    if (board[r, 4] == 0 && iVal != 2)
                        BoardClick(r, 4);
                    if (board[r, 3] == 0 && dVal != 2)
                        BoardClick(r, 3);
                    if (board[r, 2] == 0 && oVal != 2)
                        BoardClick(r, 2);
                    if (board[r, 1] == 0 && cVal != 2)
                        BoardClick(r, 1);
                    if (board[r, 0] == 0 && tVal != 2)
                        BoardClick(r, 0);
                }
                botMadeHand = HandMade(r);
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("No 2's owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        if (!botMadeHand)
        {
            r = -1;
            // "No 3's" exists only in All, on row 21. Each of ic, dodec, oc and cubic needs at
            // least 4 on the first roll, and the tetra is refused only at 3.
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 21;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("N O   3 ' S");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 4 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 4 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 4 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 4 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 0] == 0)
                    {
                        if (tVal != 3)
                            BoardClick(r, 0);
                    }
                }
                else if (botOwnsRow && ! HandMade(r))
                {
                    if (board[r, 4] == 0 && iVal != 3)
                        BoardClick(r, 4);
                    if (board[r, 3] == 0 && dVal != 3)
                        BoardClick(r, 3);
                    if (board[r, 2] == 0 && oVal != 3)
                        BoardClick(r, 2);
                    if (board[r, 1] == 0 && cVal != 3)
                        BoardClick(r, 1);
                    if (board[r, 0] == 0 && tVal != 3)
                        BoardClick(r, 0);
                }
                botMadeHand = HandMade(r);
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("No 3's owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        if (!botMadeHand)
        {
            r = -1;
            // "No 4's" uses row 20 for All and 9 for Easy. The first-roll minimum is 5 for the
            // four larger columns, the tetra is refused at 4, and the bot's row refuses any 4.
            if (HandConfiguration == Dodeo.HandConfigurationType.All)
                r = 20;
            else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
                r = 9;
            if (r != -1 && !HandMade(r))
            {
                Debug.Log("N O   4 ' S");
                bool botOwnsRow = IsBotRow(r);
                if (!(IsHostRow(r) || botOwnsRow))
                {
                    if (board[r, 4] == 0)
                    {
                        if (iVal >= 5 || rollCount > 1)
                            BoardClick(r, 4);
                    }
                    if (board[r, 3] == 0)
                    {
                        if (dVal >= 5 || rollCount > 1)
                            BoardClick(r, 3);
                    }
                    if (board[r, 2] == 0)
                    {
                        if (oVal >= 5 || rollCount > 1)
                            BoardClick(r, 2);
                    }
                    if (board[r, 1] == 0)
                    {
                        if (cVal >= 5 || rollCount > 1)
                            BoardClick(r, 1);
                    }
                    if (board[r, 0] == 0)
                    {
                        if (tVal != 4)
                            BoardClick(r, 0);
                    }
                }
                else if (botOwnsRow && !HandMade(r))
                {
                    if (board[r, 4] == 0 && iVal != 4)
                        BoardClick(r, 4);
                    if (board[r, 3] == 0 && dVal != 4)
                        BoardClick(r, 3);
                    if (board[r, 2] == 0 && oVal != 4)
                        BoardClick(r, 2);
                    if (board[r, 1] == 0 && cVal != 4)
                        BoardClick(r, 1);
                    if (board[r, 0] == 0 && tVal != 4)
                        BoardClick(r, 0);

                }
                botMadeHand = HandMade(r);
                if (!botMadeHand || rollCount == 1)
                    RemoveLowVals(r);
                Debug.Log("No 4's owned " + IsBotRow(r) + "   made " + botMadeHand);
            }
        }
        // count any low ones that were not played
        tPlay = false;
        cPlay = false;
        oPlay = false;
        dPlay = false;
        iPlay = false;
        // PlayNow is called once and its result is reused in all five tests below.
        playNow2 = PlayNow();

        unplayedCount = 0;
        // A die counts as unplayed when it is off the board and either above its cutoff (2, 3, 4,
        // 6, 10) or PlayNow returned true, or when it sits in a row IsBotRow does not report.
        // Example: a tetra off the board at 2 with PlayNow false is not counted here. A tetra in
        // an unowned row is counted.
        if ( (tetraRow == -1 && (tVal > 2 || playNow2)) || (tetraRow != -1 && ! IsBotRow(tetraRow)))
        {
            tPlay = true;
            unplayedCount++;
        }
        if ( (cubicRow == -1 && (cVal > 3 || playNow2)) || (cubicRow != -1 && ! IsBotRow(cubicRow)))
        {
            cPlay = true;
            unplayedCount++;
        }
        if ( (ocRow == -1 && (oVal > 4 || playNow2)) || (ocRow != -1 && ! IsBotRow(ocRow)))
        {
            oPlay = true;
            unplayedCount++;
        }
        if ( (dodecRow == -1 && (dVal > 6 || playNow2)) || (dodecRow != -1 && ! IsBotRow(dodecRow)))
        {
            dPlay = true;
            unplayedCount++;
        }
        if ( (icRow == -1 && (iVal > 10 || playNow2)) || (icRow != -1 && ! IsBotRow(icRow)))
        {
            iPlay = true;
            unplayedCount++;
        }
        Debug.Log("B O T    botMadeHand " + botMadeHand + "   with " + unplayedCount + " unplayed");

        // Nothing counted: return with botPlayedRoll set, so the next call decides what follows.
        if (unplayedCount == 0)
            return;

        Debug.Log("B O T   play  T " + tPlay + "  C " + cPlay + "  O " + oPlay + "  D " + dPlay + "  I " + iPlay 
            + "  " + tVal + " " + cVal + " " + oVal + " " + dVal + " " + iVal);

        // With a hand already made, the counted dice are tried in each row that is neither the
        // bot's nor already a hand, from the highest index down. A trial is kept only if it leaves
        // the row reported as the bot's with a hand.
        if (botMadeHand && unplayedCount > 0)
        {
            Debug.Log("B O T    made hand with " + unplayedCount + " unplayed");
            for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
            {
                t2 = false;
                c2 = false;
                o2 = false;
                d2 = false;
                i2 = false;
                // Each die goes only into its own column's empty cell, so one trial can move from
                // none to five dice into the row.
                if (! IsBotRow(rowIndex) && ! HandMade(rowIndex))
                {
                    if (tPlay && (board[rowIndex, 0] == 0))
                    {
                        BoardClick(rowIndex, 0);
                        t2 = true;
                    }
                    if (cPlay && (board[rowIndex, 1] == 0))
                    {
                        BoardClick(rowIndex, 1);
                        c2 = true;
                    }
                    if (oPlay && (board[rowIndex, 2] == 0))
                    {
                        BoardClick(rowIndex, 2);
                        o2 = true;
                    }
                    if (dPlay && (board[rowIndex, 3] == 0))
                    {
                        BoardClick(rowIndex, 3);
                        d2 = true;
                    }
                    if (iPlay && (board[rowIndex, 4] == 0))
                    {
                        BoardClick(rowIndex, 4);
                        i2 = true;
                    }
                    // Kept: the dice this trial moved lose their flags, so lower rows do not try
                    // them again.
                    if (IsBotRow(rowIndex) && HandMade(rowIndex))
                    {
                        Debug.Log("B O T    made hand row " + rowIndex);
                        if (t2)
                            tPlay = false;
                        if (c2)
                            cPlay = false;
                        if (o2)
                            oPlay = false;
                        if (d2)
                            dPlay = false;
                        if (i2)
                            iPlay = false;
                    }
                    else
                    {
                        Debug.Log("B O T    will put back values that didn't help - triedTCODI " + t2 + " " + c2 + " " + o2 + " " + d2 + "  " + i2);
                        // A put-back goes to the die's start-of-stage cell when that cell is still
                        // empty, or through the die's click method when it began off the board. If
                        // the saved cell has been filled since, the die stays where the trial put
                        // it.
                        if (t2)
                        { 
                            if (saveTetraRow == -1)
                                TetraClick();
                            else if (board[saveTetraRow, 0] == 0)
                                BoardClick(saveTetraRow, 0);
                        }
                        if (c2)
                        { 
                            if (saveCubicRow == -1)
                                CubicClick();
                            else if (board[saveCubicRow, 1] == 0)
                                BoardClick(saveCubicRow, 1);
                        }
                        if (o2)
                        { 
                            if (saveOcRow == -1)
                                OcClick();
                            else if (board[saveOcRow, 2] == 0)
                                BoardClick(saveOcRow, 2);
                        }
                        if (d2)
                        { 
                            if (saveDodecRow == -1)
                                DodecClick();
                            else if (board[saveDodecRow, 3] == 0)
                                BoardClick(saveDodecRow, 3);
                        }
                        if (i2)
                        { 
                            if (saveIcRow == -1)
                                IcClick();
                            else if (board[saveIcRow, 4] == 0)
                                BoardClick(saveIcRow, 4);
                        }
                    }
                }
            }
            // The flags are rebuilt from the row fields, so any die still off the board is flagged
            // again, including low values the earlier recount left out.
            if (tetraRow == -1)
                tPlay = true;
            if (cubicRow == -1)
                cPlay = true;
            if (ocRow == -1)
                oPlay = true;
            if (dodecRow == -1)
                dPlay = true;
            if (icRow == -1)
                iPlay = true;
            // Every die is on the board, so the stage ends here.
            if (!(tPlay || cPlay || oPlay || dPlay || iPlay))
            {
                Debug.Log("B O T    played all dice");
                return;
            }
        }
        // play low ones again so they get played in rows that aren't yet owned but next to already played rows
        for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
        {
            t2 = false;
            c2 = false;
            o2 = false;
            d2 = false;
            i2 = false;
            // In this pass the row only has to end up reported by IsBotRow. Rows that already hold
            // a hand are not excluded, and the pass runs whether or not a hand was made.
            if (! IsBotRow(rowIndex))
            {
                if (tPlay && (board[rowIndex, 0] == 0))
                {
                    BoardClick(rowIndex, 0);
                    t2 = true;
                }
                if (cPlay && (board[rowIndex, 1] == 0))
                {
                    BoardClick(rowIndex, 1);
                    c2 = true;
                }
                if (oPlay && (board[rowIndex, 2] == 0))
                {
                    BoardClick(rowIndex, 2);
                    o2 = true;
                }
                if (dPlay && (board[rowIndex, 3] == 0))
                {
                    BoardClick(rowIndex, 3);
                    d2 = true;
                }
                if (iPlay && (board[rowIndex, 4] == 0))
                {
                    BoardClick(rowIndex, 4);
                    i2 = true;
                }
                // Flags are cleared for every die whose row field now equals this row, not just
                // those the trial moved.
                if (IsBotRow(rowIndex))
                {
                    if (tetraRow == rowIndex)
                        tPlay = false;
                    if (cubicRow == rowIndex)
                        cPlay = false;
                    if (ocRow == rowIndex)
                        oPlay = false;
                    if (dodecRow == rowIndex)
                        dPlay = false;
                    if (icRow == rowIndex)
                        iPlay = false;
                }
                else
                {
                    Debug.Log("B O T    will put back values that didn't help - triedTCODI " + t2 + " " + c2 + " " + o2 + " " + d2 + "  " + i2);
                    if (t2)
                    {
                        if (saveTetraRow == -1)
                            TetraClick();
                        else if (board[saveTetraRow, 0] == 0)
                            BoardClick(saveTetraRow, 0);
                    }
                    if (c2)
                    {
                        if (saveCubicRow == -1)
                            CubicClick();
                        else if (board[saveCubicRow, 1] == 0)
                            BoardClick(saveCubicRow, 1);
                    }
                    if (o2)
                    {
                        if (saveOcRow == -1)
                            OcClick();
                        else if (board[saveOcRow, 2] == 0)
                            BoardClick(saveOcRow, 2);
                    }
                    if (d2)
                    {
                        if (saveDodecRow == -1)
                            DodecClick();
                        else if (board[saveDodecRow, 3] == 0)
                            BoardClick(saveDodecRow, 3);
                    }
                    if (i2)
                    {
                        if (saveIcRow == -1)
                            IcClick();
                        else if (board[saveIcRow, 4] == 0)
                            BoardClick(saveIcRow, 4);
                    }
                }
            }
        }

        // Recount after the trials and put-backs: each die still off the board is flagged and
        // counted, and the stage returns if none are left.
        unplayedCount = 0;
        if (tetraRow == -1)
        {
            tPlay = true;
            unplayedCount++;
        }
        if (cubicRow == -1)
        {
            cPlay = true;
            unplayedCount++;
        }
        if (ocRow == -1)
        {
            oPlay = true;
            unplayedCount++;
        }
        if (dodecRow == -1)
        {
            dPlay = true;
            unplayedCount++;
        }
        if (icRow == -1)
        {
            iPlay = true;
            unplayedCount++;
        }
        if (unplayedCount == 0)
        {
            Debug.Log("B O T    played all dice");
            return;
        }

        // low ones played, now play big ones in each hand
        for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
        {
            // Only bot rows that hold a hand take values here, and only values above the cutoffs
            // 2, 3, 4, 6, 10. A flag cleared on placement keeps each die to one row.
            if (IsBotRow(rowIndex) && HandMade(rowIndex))
            {
                Debug.Log("B O T    made hands: row " + rowIndex + " - play big values");
                if (tPlay && tVal > 2 && board[rowIndex, 0] == 0)
                {
                    BoardClick(rowIndex, 0);
                    tPlay = false;
                }
                if (cPlay && cVal > 3 && board[rowIndex, 1] == 0)
                {
                    BoardClick(rowIndex, 1);
                    cPlay = false;
                }
                if (oPlay && oVal > 4 && board[rowIndex, 2] == 0)
                {
                    BoardClick(rowIndex, 2);
                    oPlay = false;
                }
                if (dPlay && dVal > 6 && board[rowIndex, 3] == 0)
                {
                    BoardClick(rowIndex, 3);
                    dPlay = false;
                }
                if (iPlay && iVal > 10 && board[rowIndex, 4] == 0)
                {
                    BoardClick(rowIndex, 4);
                    iPlay = false;
                }
            }
        }
        
        // Recount after the big values, with the same early return when every die is placed.
        unplayedCount = 0;
        if (tetraRow == -1)
        {
            tPlay = true;
            unplayedCount++;
        }
        if (cubicRow == -1)
        {
            cPlay = true;
            unplayedCount++;
        }
        if (ocRow == -1)
        {
            oPlay = true;
            unplayedCount++;
        }
        if (dodecRow == -1)
        {
            dPlay = true;
            unplayedCount++;
        }
        if (icRow == -1)
        {
            iPlay = true;
            unplayedCount++;
        }
        Debug.Log("B O T   Played big vals in made hands; unplayed " + unplayedCount);
        if (unplayedCount == 0)
            return;
        // From the second roll on, a single leftover die is placed instead of kept for another
        // roll while turnCount is at most turnLimit / 3 in integer division. Example: turnLimit 12
        // gives 4, so turns 0–4 qualify, and turnLimit 10 gives 3.
        if (rollCount >= 2 && unplayedCount == 1 && turnCount <= (turnLimit / 3))
        {
            Debug.Log("B O T   D O N ' T   U S E   F R E E   R O L L S   E A R L Y   U N L E S S   > 1   U N P L A Y E D   V A L");
            // Pass 1 tries only rows IsHostRow does not report. Pass 2 tries every row. Each die
            // goes into the highest-index row with its column free.
            for (int pass = 1; pass <= 2; pass++)
            {
                if (pass == 1)
                {
                    for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
                    {
                        if ( ! IsHostRow(rowIndex))
                        {
                            if (tPlay && board[rowIndex, 0] == 0)
                            {
                                BoardClick(rowIndex, 0);
                                tPlay = false;
                            }
                            if (cPlay && board[rowIndex, 1] == 0)
                            {
                                BoardClick(rowIndex, 1);
                                cPlay = false;
                            }
                            if (oPlay && board[rowIndex, 2] == 0)
                            {
                                BoardClick(rowIndex, 2);
                                oPlay = false;
                            }
                            if (dPlay && board[rowIndex, 3] == 0)
                            {
                                BoardClick(rowIndex, 3);
                                dPlay = false;
                            }
                            if (iPlay && board[rowIndex, 4] == 0)
                            {
                                BoardClick(rowIndex, 4);
                                iPlay = false;
                            }
                        }

                    }
                } else
                {
                    for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
                    {
                        if (tPlay && board[rowIndex, 0] == 0)
                        {
                            BoardClick(rowIndex, 0);
                            tPlay = false;
                        }
                        if (cPlay && board[rowIndex, 1] == 0)
                        {
                            BoardClick(rowIndex, 1);
                            cPlay = false;
                        }
                        if (oPlay && board[rowIndex, 2] == 0)
                        {
                            BoardClick(rowIndex, 2);
                            oPlay = false;
                        }
                        if (dPlay && board[rowIndex, 3] == 0)
                        {
                            BoardClick(rowIndex, 3);
                            dPlay = false;
                        }
                        if (iPlay && board[rowIndex, 4] == 0)
                        {
                            BoardClick(rowIndex, 4);
                            iPlay = false;
                        }
                    }
                }
            }
        }

        // Recount after the early-game placement.
        unplayedCount = 0;
        if (tetraRow == -1)
        {
            tPlay = true;
            unplayedCount++;
        }
        if (cubicRow == -1)
        {
            cPlay = true;
            unplayedCount++;
        }
        if (ocRow == -1)
        {
            oPlay = true;
            unplayedCount++;
        }
        if (dodecRow == -1)
        {
            dPlay = true;
            unplayedCount++;
        }
        if (icRow == -1)
        {
            iPlay = true;
            unplayedCount++;
        }
        Debug.Log("B O T   1st 3rd - if played to avoid using free rolls early; unplayed " + unplayedCount);
        if (unplayedCount == 0)
            return;
		
		
        // turnLimit / turnCount is integer division, so a result below 2 means turnCount is past
        // about half of turnLimit. Example: turnLimit 12 with turnCount 7 gives 1 and qualifies,
        // and turnCount 6 gives 2 and does not. At turnCount 0 this divides by zero.
        if (rollCount >= 2 && ((turnLimit / turnCount) < 2))
        {
            for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
            {
                // Rows neither side owns take high values only: a tetra of 4, a cubic over 4, an
                // oc over 6, a dodec over 9 and an ic over 15.
                if (!IsBotRow(rowIndex) && !IsHostRow(rowIndex))
                {
                    if (tPlay && tVal == 4 && board[rowIndex, 0] == 0)
                    {
                        Debug.Log("B O T    seeds unowned row " + rowIndex);
                        BoardClick(rowIndex, 0);
                        tPlay = false;
                    }
                    if (cPlay && cVal > 4 && board[rowIndex, 1] == 0)
                    {
                        BoardClick(rowIndex, 1);
                        cPlay = false;
                    }
                    if (oPlay && oVal > 6 && board[rowIndex, 2] == 0)
                    {
                        BoardClick(rowIndex, 2);
                        oPlay = false;
                    }
                    if (dPlay && dVal > 9 && board[rowIndex, 3] == 0)
                    {
                        BoardClick(rowIndex, 3);
                        dPlay = false;
                    }
                    if (iPlay && iVal > 15 && board[rowIndex, 4] == 0)
                    {
                        BoardClick(rowIndex, 4);
                        iPlay = false;
                    }
                }
            }
        }
        
        // Recount after the high values in unowned rows.
        unplayedCount = 0;
        if (tetraRow == -1)
        {
            tPlay = true;
            unplayedCount++;
        }
        if (cubicRow == -1)
        {
            cPlay = true;
            unplayedCount++;
        }
        if (ocRow == -1)
        {
            oPlay = true;
            unplayedCount++;
        }
        if (dodecRow == -1)
        {
            dPlay = true;
            unplayedCount++;
        }
        if (icRow == -1)
        {
            iPlay = true;
            unplayedCount++;
        }
        Debug.Log("B O T   2nd half - if played big vals in unowned rows; unplayed " + unplayedCount);
        if (unplayedCount == 0)
            return;
        // Host rows take small values from the third roll while turnLimit / turnCount is 2 or
        // more, or from the second roll once it drops below 2. The limits are a tetra under 3,
        // cubic under 4, oc under 5, dodec under 6 and ic under 7.
        if ((rollCount >= 3 && (turnLimit / turnCount) >= 2) 
            || (rollCount >= 2 && ((turnLimit / turnCount) < 2)))
        {
            for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
            {
                if (IsHostRow(rowIndex))
                { 
                    // madeHandAlready is read once per row before any placement. A value that
                    // completes a hand the row lacked is put back to its start-of-stage place and
                    // stays flagged. Otherwise it stays and its flag is cleared.
                    bool madeHandAlready = HandMade(rowIndex);
                    Debug.Log("B O T    plays small values in Host row " + rowIndex);
                    if (tPlay && tVal < 3 && board[rowIndex, 0] == 0)
                    {
                        BoardClick(rowIndex, 0);
                        if ( !madeHandAlready && HandMade(rowIndex))
                        {
                            if (saveTetraRow == -1)
                                TetraClick();
                            else if (board[saveTetraRow, 0] == 0)
                                BoardClick(saveTetraRow, 0);
                        }
                        else
                            tPlay = false;
                    }
                    if (cPlay && cVal < 4 && board[rowIndex, 1] == 0)
                    {
                        BoardClick(rowIndex, 1);
                        if (!madeHandAlready && HandMade(rowIndex))
                        {
                            if (saveCubicRow == -1)
                                CubicClick();
                            else if (board[saveCubicRow, 1] == 0)
                                BoardClick(saveCubicRow, 1);
                        }
                        else
                            cPlay = false;
                    }
                    if (oPlay && oVal < 5 && board[rowIndex, 2] == 0)
                    {
                        BoardClick(rowIndex, 2);
                        if (!madeHandAlready && HandMade(rowIndex))
                        {
                            if (saveOcRow == -1)
                                OcClick();
                            else if (board[saveOcRow, 2] == 0)
                                BoardClick(saveOcRow, 2);
                        }
                        else
                            oPlay = false;
                    }
                    if (dPlay && dVal < 6 && board[rowIndex, 3] == 0)
                    {
                        Debug.Log("B O T   plays D");
                        BoardClick(rowIndex, 3);
                        if (!madeHandAlready && HandMade(rowIndex))
                        {
                            if (saveDodecRow == -1)
                                DodecClick();
                            else if (board[saveDodecRow, 3] == 0)
                                BoardClick(saveDodecRow, 3);
                        }
                        else
                            dPlay = false;
                    }
                    if (iPlay && iVal < 7 && board[rowIndex, 4] == 0)
                    {
                        BoardClick(rowIndex, 4);
                        if (!madeHandAlready && HandMade(rowIndex))
                        {
                            if (saveIcRow == -1)
                                IcClick();
                            else if (board[saveIcRow, 4] == 0)
                                BoardClick(saveIcRow, 4);
                        }
                        else
                            iPlay = false;
                    }
                }
                Debug.Log("B O T    row " + rowIndex + ", play  T " + tPlay + "  C " + cPlay + "  O " + oPlay + "  D " + dPlay + "  I " + iPlay
                    + "  " + tVal + " " + cVal + " " + oVal + " " + dVal + " " + iVal);
            }
        }

        // Recount after the small values in host rows.
        unplayedCount = 0;
        if (tetraRow == -1)
        {
            tPlay = true;
            unplayedCount++;
        }
        if (cubicRow == -1)
        {
            cPlay = true;
            unplayedCount++;
        }
        if (ocRow == -1)
        {
            oPlay = true;
            unplayedCount++;
        }
        if (dodecRow == -1)
        {
            dPlay = true;
            unplayedCount++;
        }
        if (icRow == -1)
        {
            iPlay = true;
            unplayedCount++;
        }
        Debug.Log("B O T   2nd half - if played small vals in host rows; unplayed " + unplayedCount);
        if (unplayedCount == 0)
            return;

        // if out of rolls make the final plays
        if (rollCount >= 2 && oFreeCount >= freeLimit)
        {
            // all out of rolls - make the plays
            Debug.Log("B O T       O U T   O F   R O L L S   makes final plays");
            // Pass 1 fills rows IsHostRow does not report. Pass 2 fills any row. Each flagged die
            // goes into the highest-index row with its column free, so a die is left unplaced only
            // when its column is full.
            for (int pass = 1; pass <= 2; pass++)
            {
                if (pass == 1)
                {
                    for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
                    {
                        if ( ! IsHostRow(rowIndex))
                        {
                            if (tPlay && board[rowIndex, 0] == 0)
                            {
                                BoardClick(rowIndex, 0);
                                tPlay = false;
                            }
                            if (cPlay && board[rowIndex, 1] == 0)
                            {
                                BoardClick(rowIndex, 1);
                                cPlay = false;
                            }
                            if (oPlay && board[rowIndex, 2] == 0)
                            {
                                BoardClick(rowIndex, 2);
                                oPlay = false;
                            }
                            if (dPlay && board[rowIndex, 3] == 0)
                            {
                                BoardClick(rowIndex, 3);
                                dPlay = false;
                            }
                            if (iPlay && board[rowIndex, 4] == 0)
                            {
                                BoardClick(rowIndex, 4);
                                iPlay = false;
                            }
                        }
                    }
                }
                else
                {
                    for (rowIndex = (turnLimit - 1); rowIndex >= 0; rowIndex--)
                    {
                        if (tPlay && board[rowIndex, 0] == 0)
                        {
                            BoardClick(rowIndex, 0);
                            tPlay = false;
                        }
                        if (cPlay && board[rowIndex, 1] == 0)
                        {
                            BoardClick(rowIndex, 1);
                            cPlay = false;
                        }
                        if (oPlay && board[rowIndex, 2] == 0)
                        {
                            BoardClick(rowIndex, 2);
                            oPlay = false;
                        }
                        if (dPlay && board[rowIndex, 3] == 0)
                        {
                            BoardClick(rowIndex, 3);
                            dPlay = false;
                        }
                        if (iPlay && board[rowIndex, 4] == 0)
                        {
                            BoardClick(rowIndex, 4);
                            iPlay = false;
                        }
                    }
                }
            }
            // On the turn where turnCount equals turnLimit - 1, TryAllCombos runs after these
            // final plays.
            if (turnCount == (turnLimit - 1))
                TryAllCombos();
        }
        // This last recount only feeds the log. The method ends here either way, with
        // botPlayedRoll still set for the next call.
        unplayedCount = 0;
        if (tetraRow == -1)
        {
            tPlay = true;
            unplayedCount++;
        }
        if (cubicRow == -1)
        {
            cPlay = true;
            unplayedCount++;
        }
        if (ocRow == -1)
        {
            oPlay = true;
            unplayedCount++;
        }
        if (dodecRow == -1)
        {
            dPlay = true;
            unplayedCount++;
        }
        if (icRow == -1)
        {
            iPlay = true;
            unplayedCount++;
        }
        Debug.Log("B O T   If out of rolls; unplayed " + unplayedCount);
    }
	
	
	
}

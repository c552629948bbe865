/*
 * Bot helpers and click handlers for a dice-placement board, where board has five columns per row
 * (0 tetra through 4 ic) and points keeps two per-row scores, column 0 for the host side and
 * column 1 for the bot. The bot changes the board only through BoardClick and the per-die click
 * methods; the tetraRow-style fields say which row each die sits in, with -1 meaning not placed.
 * TryAllCombos fills the saveXxxRow fields, and the removal helpers later move a die to its saved
 * row, or call the die's own click method when that field is -1. PlayNow and DiceUsedInMadeHand
 * decide from counters and flags whether the bot should stop rolling.
 */
using TMPro;
using UnityEngine;
using Mirror;
using UnityEngine.UI;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// A row counts as made when either side's score for it exceeds 50; the removal helpers test
    /// this before and after a click to see whether the click broke a hand.
    /// </summary>
    bool HandMade(int row)
    {
        return points[row, 0] > 50 || points[row, 1] > 50;
    }

    /// <summary>
    /// Reads column 1 of points, the same bot-side score that HandMade and the lead in TryAllCombos
    /// use.
    /// </summary>
    bool IsBotRow(int row)
    {
        return points[row, 1] > 0;     
    }

    bool IsHostRow(int row)
    {
        return points[row, 0] > 0;
    }

    /// <summary>
    /// Moves away any die in this row whose value is below its threshold: ic under 11, dodec under
    /// 7, oc under 5, cubic under 4 and tetra under 3. Each die goes to its saved row, or to its
    /// own click method when it has none. The five blocks repeat one pattern per column.
    /// </summary>
    void RemoveLowVals(int row)
    {
        bool handMade = HandMade(row);
        Debug.Log("B O T   RemoveLowVals from " + row + "   made " + handMade);

        // The move only happens while the die is still in this row; a saved row whose cell is
        // already filled is left alone.
        if (iVal < 11 && icRow == row)
        {
            if (saveIcRow == -1)
                IcClick();
            else if (board[saveIcRow, 4] == 0)
                BoardClick(saveIcRow, 4);

            // If the row was made before and the move left it unmade with this cell empty,
            // clicking the cell again puts a die back so the made hand is not lost.
            if (handMade && !HandMade(row) && board[row, 4] == 0)
            {
                BoardClick(row, 4);
            }
        }

        if (dVal < 7 && dodecRow == row)
        {
            if (saveDodecRow == -1)
                DodecClick();
            else if (board[saveDodecRow, 3] == 0)
                BoardClick(saveDodecRow, 3);

            if (handMade && !HandMade(row) && board[row, 3] == 0)
            {
                BoardClick(row, 3);
            }
        }

        if (oVal < 5 && ocRow == row)
        {
            if (saveOcRow == -1)
                OcClick();
            else if (board[saveOcRow, 2] == 0)
                BoardClick(saveOcRow, 2);

            if (handMade && !HandMade(row) && board[row, 2] == 0)
            {
                BoardClick(row, 2);
            }
        }

        if (cVal < 4 && cubicRow == row)
        {
            if (saveCubicRow == -1)
                CubicClick();
            else if (board[saveCubicRow, 1] == 0)
                BoardClick(saveCubicRow, 1);

            if (handMade && !HandMade(row) && board[row, 1] == 0)
            {
                BoardClick(row, 1);
            }
        }

        if (tVal < 3 && tetraRow == row)
        {
            if (saveTetraRow == -1)
                TetraClick();
            else if (board[saveTetraRow, 0] == 0)
                BoardClick(saveTetraRow, 0);

            if (handMade && !HandMade(row) && board[row, 0] == 0)
            {
                BoardClick(row, 0);
            }
        }
    }

    /// <summary>
    /// Keeps the values worth matching in a row and moves the other dice out, using the same move
    /// and restore steps as RemoveLowVals.
    /// </summary>
    void RemoveNonmatchingVals(int row, int highestVal, bool twoMatches)
    {
        bool handMade = HandMade(row);

        Debug.Log("B O T   RemoveNonmatchingVals from " + row + "   made " + handMade + "   highestVal " + highestVal + "   twoMatches " + twoMatches);

        // 21 marks a match value not yet found.
        int matchVal1 = 21;
        int matchVal2 = 21;

        // Scans from column 4 down to 0 for nonzero values no higher than highestVal. Example: row
        // [3,5,3,7,12], highestVal 10, twoMatches false: 12 is skipped and 7 becomes matchVal1.
        // With twoMatches true the scan continues to the next value that differs, here 3 in column
        // 2.
        for (int col = 4; col >= 0; col--)
            if (board[row, col] != 0 && board[row, col] <= highestVal)
            {
                if (matchVal1 == 21)
                {
                    matchVal1 = board[row, col];
                    if (twoMatches)
                        continue;
                    break;
                }
                else if (twoMatches && matchVal2 == 21 && board[row, col] != matchVal1)
                {
                    matchVal2 = board[row, col];
                    break;
                }
            }

        Debug.Log("matchVal1 " + matchVal1 + "   matchVal2 " + matchVal2);

        // && binds tighter than ||, so a cell is moved when matchVal2 is unset, or when it equals
        // neither match value. In the example above, columns 0, 1, 2 and 4 are moved. If no value
        // qualified, matchVal1 stays 21 and every other nonzero cell is moved.
        for (int col = 0; col <= 4; col++)
            if (board[row, col] != 0 && board[row, col] != matchVal1)
                if (matchVal2 == 21 || twoMatches && board[row, col] != matchVal2)
                {
                    if (col == 0 && tetraRow == row)
                    {
                        if (saveTetraRow == -1)
                            TetraClick();
                        else if (board[saveTetraRow, 0] == 0)
                            BoardClick(saveTetraRow, 0);
                    }
                    if (col == 1 && cubicRow == row)
                    {
                        if (saveCubicRow == -1)
                            CubicClick();
                        else if (board[saveCubicRow, 1] == 0)
                            BoardClick(saveCubicRow, 1);
                    }
                    if (col == 2 && ocRow == row)
                    {
                        if (saveOcRow == -1)
                            OcClick();
                        else if (board[saveOcRow, 2] == 0)
                            BoardClick(saveOcRow, 2);
                    }
                    if (col == 3 && dodecRow == row)
                    {
                        if (saveDodecRow == -1)
                            DodecClick();
                        else if (board[saveDodecRow, 3] == 0)
                            BoardClick(saveDodecRow, 3);
                    }
                    if (col == 4 && icRow == row)
                    {
                        if (saveIcRow == -1)
                            IcClick();
                        else if (board[saveIcRow, 4] == 0)
                            BoardClick(saveIcRow, 4);
                    }
                    // This check reads board after the click above, so it only restores a cell
                    // that the click emptied.
                    if (handMade && !HandMade(row) && board[row, col] == 0)
                    {
                        BoardClick(row, col);
                    }
                }
    }

    /// <summary>
    /// Greedy search: each die is tried in its current row and in a second candidate row. A choice
    /// is kept only if it raises the bot's lead, and at the end each die is placed in its best row.
    /// </summary>
    void TryAllCombos()
    {
        // Row 28 of points is read as the running total for each side, so the lead is bot minus
        // host.
        int botLead = points[28, 1] - points[28, 0];

        Debug.Log("B O T       TryAllCombos - everything played in 1 of 2 available column spaces - can we do better than botLead " + botLead + "?");

        saveTetraRow = tetraRow;
        saveCubicRow = cubicRow;
        saveOcRow = ocRow;
        saveDodecRow = dodecRow;
        saveIcRow = icRow;

        // Row 0 holds each die's current row and row 1 holds the candidate empty row found below,
        // which defaults to 0.
        int[,] colRowAvail = { { saveTetraRow, saveCubicRow, saveOcRow, saveDodecRow, saveIcRow }, { 0, 0, 0, 0, 0 } };

        // Later empty rows overwrite earlier ones, so each column keeps its highest empty row
        // below turnLimit.
        for (int r = 0; r < turnLimit; r++)
        {
            if (board[r, 0] == 0)
                colRowAvail[1, 0] = r;
            if (board[r, 1] == 0)
                colRowAvail[1, 1] = r;
            if (board[r, 2] == 0)
                colRowAvail[1, 2] = r;
            if (board[r, 3] == 0)
                colRowAvail[1, 3] = r;
            if (board[r, 4] == 0)
                colRowAvail[1, 4] = r;
        }

        for (int c = 0; c <= 4; c++)
            Debug.Log("Col " + c + " spaces " + colRowAvail[0,c]+", "+colRowAvail[1, c]);

        for (int r = 0; r <= 1; r++)
            for (int c = 0; c <= 4; c++)
                {
                if (c == 0 && board[colRowAvail[r, 0], 0] == 0)
                    BoardClick(colRowAvail[r, 0], 0);
                else if (c == 1 && board[colRowAvail[r, 1], 1] == 0)
                    BoardClick(colRowAvail[r, 1], 1);
                else if (c == 2 && board[colRowAvail[r, 2], 2] == 0)
                    BoardClick(colRowAvail[r, 2], 2);
                else if (c == 3 && board[colRowAvail[r, 3], 3] == 0)
                    BoardClick(colRowAvail[r, 3], 3);
                else if (c == 4 && board[colRowAvail[r, 4], 4] == 0)
                    BoardClick(colRowAvail[r, 4], 4);

                // The comparison is strict, so a tie keeps the earlier row; the check runs even
                // when no click was made for this column.
                if (points[28, 1] - points[28, 0] > botLead)
                    {
                        if (c == 0)
                            saveTetraRow = colRowAvail[r, 0];
                        else if (c == 1)
                            saveCubicRow = colRowAvail[r, 1];
                        else if (c == 2)
                            saveOcRow = colRowAvail[r, 2];
                        else if (c == 3)
                            saveDodecRow = colRowAvail[r, 3];
                        else if (c == 4)
                            saveIcRow = colRowAvail[r, 4];

                        botLead = points[28, 1] - points[28, 0];
                    }
                }

        // Places each die in its best row found, skipping cells that are already filled.
        if (board[saveTetraRow,0] == 0)
            BoardClick(saveTetraRow, 0);
        if (board[saveCubicRow, 1] == 0)
            BoardClick(saveCubicRow, 1);
        if (board[saveOcRow, 2] == 0)
            BoardClick(saveOcRow, 2);
        if (board[saveDodecRow, 3] == 0)
            BoardClick(saveDodecRow, 3);
        if (board[saveIcRow, 4] == 0)
            BoardClick(saveIcRow, 4);
    }

    /// <summary>
    /// Decides whether the bot should stop rolling; it always needs at least two rolls first.
    /// </summary>
    bool PlayNow()
    {
        // Counts the dice whose row is -1, meaning not yet placed.
        int spacesLeft = 0;

        if (tetraRow == -1)
            spacesLeft++;
        if (cubicRow == -1)
            spacesLeft++;
        if (ocRow == -1)
            spacesLeft++;
        if (dodecRow == -1)
            spacesLeft++;
        if (icRow == -1)
            spacesLeft++;

        // The second branch fires when exactly one die is unplaced in an early turn. With a
        // turnLimit of 12, turnLimit / 3 is 4, so it holds only while turnCount is 4 or less.
        return rollCount >= 2 &&
            (oFreeCount >= freeLimit &&
            (HandConfiguration==HandConfigurationType.Easy ||
            oCheatCount==3 || oCheatCount > cheatCount ||
            (oTurnDoOver || botMadeHand) &&
            (oRollDoOver || DiceUsedInMadeHand())) ||
            spacesLeft == 1 && !(turnCount > turnLimit / 3));
    }

    /// <summary>
    /// True when an unplayed die sits in a row that is already made.
    /// </summary>
    bool DiceUsedInMadeHand()
    {
        for (int i = 0; i <= 4; i++)
            if (!diePlayed[i])
                if (i==0 && tetraRow!=-1 && HandMade(tetraRow) ||
                    i==1 && cubicRow != -1 && HandMade(cubicRow) ||
                    i==2 && ocRow != -1 && HandMade(ocRow) ||
                    i==3 && dodecRow != -1 && HandMade(dodecRow) ||
                    i==4 && icRow != -1 && HandMade(icRow))
                    return true;

        return false;
    }

    /// <summary>
    /// Sum of the row's five cells, where 0 marks an empty cell.
    /// </summary>
    int CurRowTotal(int row)
    {
        return board[row,0] + board[row,1] + board[row,2] + board[row,3] + board[row,4];
    }

    public void ClickHelpButton()
    {
        // The ad loads only outside a running game; the button is hidden either way.
        if (State!=StateType.GameStarted)
            interstitialAdsButton.LoadAd();
        HelpButton.gameObject.SetActive(false);
    }

    public void ClickNotificationButton()
    {
        Debug.Log("ClickNotificationButton");
        // The button is hidden and its text cleared, so stale text does not show when it next
        // appears.
        NotificationButton.gameObject.SetActive(false);
        NotificationButtonText.text = "";

    }

    void HandleBoardClick(int r, int c)
    {
        // Before a game starts, a click only shows the help text for that row.
        if (State==StateType.Initial)
        {
            textHelp.text = HandHelp[r];
            return;
        }

        // Clicks are ignored when the game is not running, when it is the opponent's turn or the
        // opponent has gone, before the first roll, or on a filled cell.
        if (State != StateType.GameStarted ||
            currentPlayer == opponentName ||
            opponentDisconnect ||
            rollCount==0 ||
            board[r, c] != 0)
        {
            Debug.Log("HandleBoardClick "+r+" "+c+" ignored - State " + State);
            return;
        }

        // An odd handsAdded is reset to 0 before the click; an even count is kept.
        if (handsAdded % 2 == 1)
            handsAdded=0;

        BoardClick(r, c);
    }
}

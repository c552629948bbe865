/*
 * Applies one click on a grid of five columns, shown on screen as rows 0 to 27. In the clicked
 * column it either places that column's pending roll into the clicked row or, once the column
 * already holds a value, moves that value from its tracked row to the clicked one. Each column has
 * its own pending-roll field and tracked-row field, with -1 meaning nothing placed, and the code
 * keeps board, valueOwner and each cell's Text, H and MaxH objects in step with them. After the
 * column block, RowValueChange runs for the row that got the value and for the row it left; a
 * click by the local player then goes on to DisplayRollCheatOrDone and, outside bot play, to
 * MyPlayer.instance.CmdPlayedValue.
 */
using Mirror;
using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Handles a click at a zero-based row and col. Values 0 to 4 of col select one of the five
    /// column blocks below. The blocks are separate if statements with the same shape, and only the
    /// block whose index equals col runs. The same path serves both sides. When currentPlayer
    /// equals playerName the cell gets owner 1 and blue text; otherwise it gets owner 2 and red
    /// text, and nothing is reported at the end. If the chosen column has no tracked row and no
    /// pending roll, the method returns early and leaves board, UI and the trailing calls
    /// untouched.
    /// </summary>
    public void BoardClick(int row, int col)
    {
        // Logs the clicked cell together with the tracked row of every column. A -1 in this output
        // is the value the blocks below treat as "nothing placed in this column yet", so the log
        // shows whether the click was a first placement or a move.
        UnityEngine.Debug.Log("BoardClick row " + row + " col " + col + " tetraRow " + tetraRow + " cubicRow " + cubicRow + " ocRow " + ocRow + " dodecRow " + dodecRow + " icRow " + icRow);
        // Holds the row a moved value came from and stays -1 for a first placement. Only the move
        // branch of a column sets it. It decides whether RowValueChange runs a second time at the
        // end. Example: moving a value from row 5 to row 9 leaves this at 5.
        int whereOldWas = -1;

        // tetra column
        if (col == 0)
        {
            // Ownership is written only when the click will change the board: a roll is waiting to
            // be placed, or a value already sits at tetraRow. This condition is the exact negation
            // of the early-return case a few lines below, so a rejected click never leaves an
            // owner mark in valueOwner.
            if (tetraRoll > 0 || tetraRow != -1)
            {
                // Compares the name of the side whose turn it is with the local player's name. The
                // same string test picks the owner code here and the text colour further down, so
                // the two always agree for a given click.
                if (currentPlayer == playerName)
                {
                    // Owner code 1 marks a value set by the local player in column 0 of
                    // valueOwner.
                    valueOwner[row, 0] = 1;
                }
                else
                {
                    // Owner code 2 marks a value set while currentPlayer differs from playerName.
                    // This is the case where the method runs for the other side, and it is also
                    // the case that sends nothing at the end.
                    valueOwner[row, 0] = 2;
                }
            }

            // A tetraRow of -1 means column 0 holds no value yet, so this click is the first
            // placement of tetraRoll rather than a move of an existing value.
            if (tetraRow == -1)
            {
                // With nothing tracked and no roll pending there is nothing to place. Returning
                // here also skips RowValueChange, DisplayRollCheatOrDone and the network call at
                // the end of the method.
                if (tetraRoll == 0)
                {
                    return;
                }
                // Writes the pending roll straight into the clicked cell. Example: tetraRoll 3 and
                // row 6 set board[6, 0] to 3. The display step below reads this cell back rather
                // than using tetraRoll.
                board[row, 0] = tetraRoll;
                // Zeroes the roll once it has been used. Together with tetraRow being set to the
                // clicked row at the end of this block, this makes the next click in column 0 take
                // the move branch instead of placing the same roll again.
                tetraRoll = 0;
                // Blanks TetraButtonText now that the roll has been moved onto the board. This is
                // the only UI change a placement makes outside the grid cells.
                TetraButtonText.text = "";
            }
            else
            {
                // Saved before tetraRow is overwritten at the end of the block, so the row being
                // vacated can also be passed to RowValueChange after the block.
                whereOldWas = tetraRow;
                // Copies the value to the clicked row before the old cell is zeroed. Swapping this
                // line with the next would copy a 0 instead. Example: a 3 at tetraRow 6 moved to
                // row 11 sets board[11, 0] to 3.
                board[row, 0] = board[tetraRow, 0];
                // Empties the old cell, so after this step the column's value sits only at the
                // clicked row. In the example, board[6, 0] becomes 0.
                board[tetraRow, 0] = 0;
                // Clears the owner of the vacated cell. The clicked row already received its owner
                // code in the guard at the top of this block.
                valueOwner[tetraRow, 0] = 0;
                // Blanks the vacated cell on screen. Each row index 0 to 27 has its own Text, H
                // and MaxH objects, named with the row plus one and the column plus one, so
                // tetraRow 0 maps to R01C1. An index outside 0 to 27 matches no branch and clears
                // nothing on screen.
                if (tetraRow == 0)
                {
                    // The empty text, with H and MaxH both hidden, is how a cell looks once its
                    // value has left. The display step below switches H back on for the new row,
                    // and MaxH only when the value there reaches 4.
                    R01C1Text.text = "";
                    R01C1H.gameObject.SetActive(false);
                    R01C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 1)
                {
                    // tetraRow 1 is the second on-screen row, so the objects cleared here carry
                    // R02. The same offset of one holds in every branch of this chain.
                    R02C1Text.text = "";
                    R02C1H.gameObject.SetActive(false);
                    R02C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 2)
                {
                    R03C1Text.text = "";
                    R03C1H.gameObject.SetActive(false);
                    R03C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 3)
                {
                    R04C1Text.text = "";
                    R04C1H.gameObject.SetActive(false);
                    R04C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 4)
                {
                    R05C1Text.text = "";
                    R05C1H.gameObject.SetActive(false);
                    R05C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 5)
                {
                    R06C1Text.text = "";
                    R06C1H.gameObject.SetActive(false);
                    R06C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 6)
                {
                    R07C1Text.text = "";
                    R07C1H.gameObject.SetActive(false);
                    R07C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 7)
                {
                    R08C1Text.text = "";
                    R08C1H.gameObject.SetActive(false);
                    R08C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 8)
                {
                    R09C1Text.text = "";
                    R09C1H.gameObject.SetActive(false);
                    R09C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 9)
                {
                    // tetraRow 9 maps to R10C1. If the names and indexes fell out of step, the
                    // wrong cell would be blanked and the old value would stay visible.
                    R10C1Text.text = "";
                    R10C1H.gameObject.SetActive(false);
                    R10C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 10)
                {
                    R11C1Text.text = "";
                    R11C1H.gameObject.SetActive(false);
                    R11C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 11)
                {
                    R12C1Text.text = "";
                    R12C1H.gameObject.SetActive(false);
                    R12C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 12)
                {
                    R13C1Text.text = "";
                    R13C1H.gameObject.SetActive(false);
                    R13C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 13)
                {
                    R14C1Text.text = "";
                    R14C1H.gameObject.SetActive(false);
                    R14C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 14)
                {
                    R15C1Text.text = "";
                    R15C1H.gameObject.SetActive(false);
                    R15C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 15)
                {
                    R16C1Text.text = "";
                    R16C1H.gameObject.SetActive(false);
                    R16C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 16)
                {
                    R17C1Text.text = "";
                    R17C1H.gameObject.SetActive(false);
                    R17C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 17)
                {
                    R18C1Text.text = "";
                    R18C1H.gameObject.SetActive(false);
                    R18C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 18)
                {
                    R19C1Text.text = "";
                    R19C1H.gameObject.SetActive(false);
                    R19C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 19)
                {
                    // tetraRow 19 maps to R20C1. Only the three objects of that one cell change;
                    // no other cell in the column is touched.
                    R20C1Text.text = "";
                    R20C1H.gameObject.SetActive(false);
                    R20C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 20)
                {
                    R21C1Text.text = "";
                    R21C1H.gameObject.SetActive(false);
                    R21C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 21)
                {
                    R22C1Text.text = "";
                    R22C1H.gameObject.SetActive(false);
                    R22C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 22)
                {
                    R23C1Text.text = "";
                    R23C1H.gameObject.SetActive(false);
                    R23C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 23)
                {
                    R24C1Text.text = "";
                    R24C1H.gameObject.SetActive(false);
                    R24C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 24)
                {
                    R25C1Text.text = "";
                    R25C1H.gameObject.SetActive(false);
                    R25C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 25)
                {
                    R26C1Text.text = "";
                    R26C1H.gameObject.SetActive(false);
                    R26C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 26)
                {
                    R27C1Text.text = "";
                    R27C1H.gameObject.SetActive(false);
                    R27C1MaxH.gameObject.SetActive(false);
                }
                else if (tetraRow == 27)
                {
                    // 27 is the last index this chain handles. It clears R28C1, which gives 28
                    // on-screen rows for column 0.
                    R28C1Text.text = "";
                    R28C1H.gameObject.SetActive(false);
                    R28C1MaxH.gameObject.SetActive(false);
                }
            }
            // Draws the value at its new row. Each branch repeats the same steps: set the colour
            // by side, set the text read back from board[row, 0], show H, and show MaxH at the
            // column's top value. The text comes from board because on a move tetraRoll is already
            // 0 and the value came from the old cell.
            if (row == 0)
            {
                // Blue is used for the local player and red for the other side, matching owner
                // codes 1 and 2 written at the top of this block for the same cell.
                if (currentPlayer == playerName)
                {
                    R01C1Text.color = Color.blue;
                }
                else
                {
                    R01C1Text.color = Color.red;
                }
                // Because the text is read from board, a placement and a move display the same
                // way. Example: a 2 moved from row 5 to row 0 shows "2" here, and R06C1 was
                // blanked above.
                R01C1Text.text = board[0, 0].ToString();
                // H is switched on for every drawn cell. It is the counterpart of the hide done
                // for the vacated row, so on a move H follows the value from one row to the other.
                R01C1H.gameObject.SetActive(true);
                // MaxH is shown only when the cell holds exactly 4, the single value column 0
                // compares against. Any other value leaves MaxH as it was; the branch has no
                // matching hide.
                if (board[0, 0] == 4)
                {
                    R01C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 1)
            {
                if (currentPlayer == playerName)
                {
                    R02C1Text.color = Color.blue;
                }
                else
                {
                    R02C1Text.color = Color.red;
                }
                // Row 1 reads board[1, 0] and writes the R02C1 objects. The zero-based row index
                // and the one-based object names keep this offset of one in every branch.
                R02C1Text.text = board[1, 0].ToString();
                R02C1H.gameObject.SetActive(true);
                if (board[1, 0] == 4)
                {
                    R02C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 2)
            {
                if (currentPlayer == playerName)
                {
                    R03C1Text.color = Color.blue;
                }
                else
                {
                    R03C1Text.color = Color.red;
                }
                R03C1Text.text = board[2, 0].ToString();
                R03C1H.gameObject.SetActive(true);
                if (board[2, 0] == 4)
                {
                    R03C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 3)
            {
                if (currentPlayer == playerName)
                {
                    R04C1Text.color = Color.blue;
                }
                else
                {
                    R04C1Text.color = Color.red;
                }
                R04C1Text.text = board[3, 0].ToString();
                R04C1H.gameObject.SetActive(true);
                if (board[3, 0] == 4)
                {
                    R04C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 4)
            {
                if (currentPlayer == playerName)
                {
                    R05C1Text.color = Color.blue;
                }
                else
                {
                    R05C1Text.color = Color.red;
                }
                R05C1Text.text = board[4, 0].ToString();
                R05C1H.gameObject.SetActive(true);
                if (board[4, 0] == 4)
                {
                    R05C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 5)
            {
                if (currentPlayer == playerName)
                {
                    R06C1Text.color = Color.blue;
                }
                else
                {
                    R06C1Text.color = Color.red;
                }
                R06C1Text.text = board[5, 0].ToString();
                R06C1H.gameObject.SetActive(true);
                if (board[5, 0] == 4)
                {
                    R06C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 6)
            {
                if (currentPlayer == playerName)
                {
                    R07C1Text.color = Color.blue;
                }
                else
                {
                    R07C1Text.color = Color.red;
                }
                R07C1Text.text = board[6, 0].ToString();
                R07C1H.gameObject.SetActive(true);
                if (board[6, 0] == 4)
                {
                    R07C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 7)
            {
                if (currentPlayer == playerName)
                {
                    R08C1Text.color = Color.blue;
                }
                else
                {
                    R08C1Text.color = Color.red;
                }
                R08C1Text.text = board[7, 0].ToString();
                R08C1H.gameObject.SetActive(true);
                if (board[7, 0] == 4)
                {
                    R08C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 8)
            {
                if (currentPlayer == playerName)
                {
                    R09C1Text.color = Color.blue;
                }
                else
                {
                    R09C1Text.color = Color.red;
                }
                R09C1Text.text = board[8, 0].ToString();
                R09C1H.gameObject.SetActive(true);
                if (board[8, 0] == 4)
                {
                    R09C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 9)
            {
                if (currentPlayer == playerName)
                {
                    R10C1Text.color = Color.blue;
                }
                else
                {
                    R10C1Text.color = Color.red;
                }
                // Row 9 draws into R10C1. Example: placing a 4 here shows "4" in blue for the
                // local player and turns on both R10C1H and R10C1MaxH.
                R10C1Text.text = board[9, 0].ToString();
                R10C1H.gameObject.SetActive(true);
                if (board[9, 0] == 4)
                {
                    R10C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 10)
            {
                if (currentPlayer == playerName)
                {
                    R11C1Text.color = Color.blue;
                }
                else
                {
                    R11C1Text.color = Color.red;
                }
                R11C1Text.text = board[10, 0].ToString();
                R11C1H.gameObject.SetActive(true);
                if (board[10, 0] == 4)
                {
                    R11C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 11)
            {
                if (currentPlayer == playerName)
                {
                    R12C1Text.color = Color.blue;
                }
                else
                {
                    R12C1Text.color = Color.red;
                }
                R12C1Text.text = board[11, 0].ToString();
                R12C1H.gameObject.SetActive(true);
                if (board[11, 0] == 4)
                {
                    R12C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 12)
            {
                if (currentPlayer == playerName)
                {
                    R13C1Text.color = Color.blue;
                }
                else
                {
                    R13C1Text.color = Color.red;
                }
                R13C1Text.text = board[12, 0].ToString();
                R13C1H.gameObject.SetActive(true);
                if (board[12, 0] == 4)
                {
                    R13C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 13)
            {
                if (currentPlayer == playerName)
                {
                    R14C1Text.color = Color.blue;
                }
                else
                {
                    R14C1Text.color = Color.red;
                }
                R14C1Text.text = board[13, 0].ToString();
                R14C1H.gameObject.SetActive(true);
                if (board[13, 0] == 4)
                {
                    R14C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 14)
            {
                if (currentPlayer == playerName)
                {
                    R15C1Text.color = Color.blue;
                }
                else
                {
                    R15C1Text.color = Color.red;
                }
                R15C1Text.text = board[14, 0].ToString();
                R15C1H.gameObject.SetActive(true);
                if (board[14, 0] == 4)
                {
                    R15C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 15)
            {
                if (currentPlayer == playerName)
                {
                    R16C1Text.color = Color.blue;
                }
                else
                {
                    R16C1Text.color = Color.red;
                }
                R16C1Text.text = board[15, 0].ToString();
                R16C1H.gameObject.SetActive(true);
                if (board[15, 0] == 4)
                {
                    R16C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 16)
            {
                if (currentPlayer == playerName)
                {
                    R17C1Text.color = Color.blue;
                }
                else
                {
                    R17C1Text.color = Color.red;
                }
                R17C1Text.text = board[16, 0].ToString();
                R17C1H.gameObject.SetActive(true);
                if (board[16, 0] == 4)
                {
                    R17C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 17)
            {
                if (currentPlayer == playerName)
                {
                    R18C1Text.color = Color.blue;
                }
                else
                {
                    R18C1Text.color = Color.red;
                }
                R18C1Text.text = board[17, 0].ToString();
                R18C1H.gameObject.SetActive(true);
                if (board[17, 0] == 4)
                {
                    R18C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 18)
            {
                if (currentPlayer == playerName)
                {
                    R19C1Text.color = Color.blue;
                }
                else
                {
                    R19C1Text.color = Color.red;
                }
                R19C1Text.text = board[18, 0].ToString();
                R19C1H.gameObject.SetActive(true);
                if (board[18, 0] == 4)
                {
                    R19C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 19)
            {
                if (currentPlayer == playerName)
                {
                    R20C1Text.color = Color.blue;
                }
                else
                {
                    R20C1Text.color = Color.red;
                }
                // Row 19 draws into R20C1. A 1 placed here by the other side shows "1" in red with
                // H on and MaxH left as it was.
                R20C1Text.text = board[19, 0].ToString();
                R20C1H.gameObject.SetActive(true);
                if (board[19, 0] == 4)
                {
                    R20C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 20)
            {
                if (currentPlayer == playerName)
                {
                    R21C1Text.color = Color.blue;
                }
                else
                {
                    R21C1Text.color = Color.red;
                }
                R21C1Text.text = board[20, 0].ToString();
                R21C1H.gameObject.SetActive(true);
                if (board[20, 0] == 4)
                {
                    R21C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 21)
            {
                if (currentPlayer == playerName)
                {
                    R22C1Text.color = Color.blue;
                }
                else
                {
                    R22C1Text.color = Color.red;
                }
                R22C1Text.text = board[21, 0].ToString();
                R22C1H.gameObject.SetActive(true);
                if (board[21, 0] == 4)
                {
                    R22C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 22)
            {
                if (currentPlayer == playerName)
                {
                    R23C1Text.color = Color.blue;
                }
                else
                {
                    R23C1Text.color = Color.red;
                }
                R23C1Text.text = board[22, 0].ToString();
                R23C1H.gameObject.SetActive(true);
                if (board[22, 0] == 4)
                {
                    R23C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 23)
            {
                if (currentPlayer == playerName)
                {
                    R24C1Text.color = Color.blue;
                }
                else
                {
                    R24C1Text.color = Color.red;
                }
                R24C1Text.text = board[23, 0].ToString();
                R24C1H.gameObject.SetActive(true);
                if (board[23, 0] == 4)
                {
                    R24C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 24)
            {
                if (currentPlayer == playerName)
                {
                    R25C1Text.color = Color.blue;
                }
                else
                {
                    R25C1Text.color = Color.red;
                }
                R25C1Text.text = board[24, 0].ToString();
                R25C1H.gameObject.SetActive(true);
                if (board[24, 0] == 4)
                {
                    R25C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 25)
            {
                if (currentPlayer == playerName)
                {
                    R26C1Text.color = Color.blue;
                }
                else
                {
                    R26C1Text.color = Color.red;
                }
                R26C1Text.text = board[25, 0].ToString();
                R26C1H.gameObject.SetActive(true);
                if (board[25, 0] == 4)
                {
                    R26C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 26)
            {
                if (currentPlayer == playerName)
                {
                    R27C1Text.color = Color.blue;
                }
                else
                {
                    R27C1Text.color = Color.red;
                }
                R27C1Text.text = board[26, 0].ToString();
                R27C1H.gameObject.SetActive(true);
                if (board[26, 0] == 4)
                {
                    R27C1MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 27)
            {
                if (currentPlayer == playerName)
                {
                    R28C1Text.color = Color.blue;
                }
                else
                {
                    R28C1Text.color = Color.red;
                }
                // Row 27 is the last row this chain draws. A row index above 27 matches no branch
                // here, so no cell text is drawn for it.
                R28C1Text.text = board[27, 0].ToString();
                R28C1H.gameObject.SetActive(true);
                if (board[27, 0] == 4)
                {
                    R28C1MaxH.gameObject.SetActive(true);
                }
            }
            // Recorded last, after the old cell has been blanked using the previous tracked row.
            // From now on, clicks in column 0 move the value from this row instead of placing a
            // roll.
            tetraRow = row;
        }

        // cubic column
        if (col == 1)
        {
            // Same guard as column 0, using cubicRoll and cubicRow. An owner code is written in
            // column 1 only when the click is going to place or move a value, and never for a
            // click that returns below.
            if (cubicRoll > 0 || cubicRow != -1)
            {
                // Owner 1 for the local player and owner 2 otherwise, written to the clicked row
                // in column 1 of valueOwner.
                if (currentPlayer == playerName)
                {
                    valueOwner[row, 1] = 1;
                }
                else
                {
                    valueOwner[row, 1] = 2;
                }
            }

            // A cubicRow of -1 means column 1 is empty, so this click is a first placement of
            // cubicRoll.
            if (cubicRow == -1)
            {
                // With no pending roll and nothing placed in column 1, the click is ignored. The
                // method ends before any follow-up calls, so nothing is reported.
                if (cubicRoll == 0)
                {
                    return;
                }
                // Example: cubicRoll 5 with row 3 writes 5 into board[3, 1].
                board[row, 1] = cubicRoll;
                // Resets the roll to 0. Because cubicRow is also set at the end of the block, a
                // later click in this column can only move the placed 5, not place it a second
                // time.
                cubicRoll = 0;
                // Blanks CubicButtonText once the roll is on the board.
                CubicButtonText.text = "";
            }
            else
            {
                // Keeps the row the value is leaving, so RowValueChange can run for it after the
                // block.
                whereOldWas = cubicRow;
                // Continuing the example, a later click on row 10 copies the 5 from board[3, 1]
                // into board[10, 1]. The copy must come before the next line zeroes the source.
                board[row, 1] = board[cubicRow, 1];
                // Empties board[3, 1], leaving the 5 only at row 10.
                board[cubicRow, 1] = 0;
                // Row 3 of column 1 loses its owner code. Row 10 received one in the guard at the
                // top of this block.
                valueOwner[cubicRow, 1] = 0;
                // Hides the old cell. Column index 1 maps to objects ending in C2, so cubicRow 3
                // clears R04C2's text, H and MaxH.
                if (cubicRow == 0)
                {
                    R01C2Text.text = "";
                    R01C2H.gameObject.SetActive(false);
                    R01C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 1)
                {
                    R02C2Text.text = "";
                    R02C2H.gameObject.SetActive(false);
                    R02C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 2)
                {
                    R03C2Text.text = "";
                    R03C2H.gameObject.SetActive(false);
                    R03C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 3)
                {
                    R04C2Text.text = "";
                    R04C2H.gameObject.SetActive(false);
                    R04C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 4)
                {
                    R05C2Text.text = "";
                    R05C2H.gameObject.SetActive(false);
                    R05C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 5)
                {
                    R06C2Text.text = "";
                    R06C2H.gameObject.SetActive(false);
                    R06C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 6)
                {
                    R07C2Text.text = "";
                    R07C2H.gameObject.SetActive(false);
                    R07C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 7)
                {
                    R08C2Text.text = "";
                    R08C2H.gameObject.SetActive(false);
                    R08C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 8)
                {
                    R09C2Text.text = "";
                    R09C2H.gameObject.SetActive(false);
                    R09C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 9)
                {
                    // cubicRow 9 clears the R10C2 objects. The row offset of one is the same as in
                    // column 0's chain.
                    R10C2Text.text = "";
                    R10C2H.gameObject.SetActive(false);
                    R10C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 10)
                {
                    R11C2Text.text = "";
                    R11C2H.gameObject.SetActive(false);
                    R11C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 11)
                {
                    R12C2Text.text = "";
                    R12C2H.gameObject.SetActive(false);
                    R12C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 12)
                {
                    R13C2Text.text = "";
                    R13C2H.gameObject.SetActive(false);
                    R13C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 13)
                {
                    R14C2Text.text = "";
                    R14C2H.gameObject.SetActive(false);
                    R14C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 14)
                {
                    R15C2Text.text = "";
                    R15C2H.gameObject.SetActive(false);
                    R15C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 15)
                {
                    R16C2Text.text = "";
                    R16C2H.gameObject.SetActive(false);
                    R16C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 16)
                {
                    R17C2Text.text = "";
                    R17C2H.gameObject.SetActive(false);
                    R17C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 17)
                {
                    R18C2Text.text = "";
                    R18C2H.gameObject.SetActive(false);
                    R18C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 18)
                {
                    R19C2Text.text = "";
                    R19C2H.gameObject.SetActive(false);
                    R19C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 19)
                {
                    // cubicRow 19 clears the R20C2 objects.
                    R20C2Text.text = "";
                    R20C2H.gameObject.SetActive(false);
                    R20C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 20)
                {
                    R21C2Text.text = "";
                    R21C2H.gameObject.SetActive(false);
                    R21C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 21)
                {
                    R22C2Text.text = "";
                    R22C2H.gameObject.SetActive(false);
                    R22C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 22)
                {
                    R23C2Text.text = "";
                    R23C2H.gameObject.SetActive(false);
                    R23C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 23)
                {
                    R24C2Text.text = "";
                    R24C2H.gameObject.SetActive(false);
                    R24C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 24)
                {
                    R25C2Text.text = "";
                    R25C2H.gameObject.SetActive(false);
                    R25C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 25)
                {
                    R26C2Text.text = "";
                    R26C2H.gameObject.SetActive(false);
                    R26C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 26)
                {
                    R27C2Text.text = "";
                    R27C2H.gameObject.SetActive(false);
                    R27C2MaxH.gameObject.SetActive(false);
                }
                else if (cubicRow == 27)
                {
                    // The last handled index, 27, clears R28C2. An index outside 0 to 27 matches
                    // no branch and leaves the screen unchanged.
                    R28C2Text.text = "";
                    R28C2H.gameObject.SetActive(false);
                    R28C2MaxH.gameObject.SetActive(false);
                }
            }
            // Draws the column 1 value at its new row. It reads board[row, 1], so the same code
            // serves both a fresh placement and a move.
            if (row == 0)
            {
                // Colour by side, matching the owner code just written for this cell.
                if (currentPlayer == playerName)
                {
                    R01C2Text.color = Color.blue;
                }
                else
                {
                    R01C2Text.color = Color.red;
                }
                // In the example, row 0 would show board[0, 1]. For the move to row 10, the branch
                // for row 10 shows "5" in R11C2.
                R01C2Text.text = board[0, 1].ToString();
                R01C2H.gameObject.SetActive(true);
                // MaxH in column 1 is shown only for exactly 6. The 5 of the example does not
                // switch it on.
                if (board[0, 1] == 6)
                {
                    R01C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 1)
            {
                if (currentPlayer == playerName)
                {
                    R02C2Text.color = Color.blue;
                }
                else
                {
                    R02C2Text.color = Color.red;
                }
                R02C2Text.text = board[1, 1].ToString();
                R02C2H.gameObject.SetActive(true);
                if (board[1, 1] == 6)
                {
                    R02C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 2)
            {
                if (currentPlayer == playerName)
                {
                    R03C2Text.color = Color.blue;
                }
                else
                {
                    R03C2Text.color = Color.red;
                }
                R03C2Text.text = board[2, 1].ToString();
                R03C2H.gameObject.SetActive(true);
                if (board[2, 1] == 6)
                {
                    R03C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 3)
            {
                if (currentPlayer == playerName)
                {
                    R04C2Text.color = Color.blue;
                }
                else
                {
                    R04C2Text.color = Color.red;
                }
                R04C2Text.text = board[3, 1].ToString();
                R04C2H.gameObject.SetActive(true);
                if (board[3, 1] == 6)
                {
                    R04C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 4)
            {
                if (currentPlayer == playerName)
                {
                    R05C2Text.color = Color.blue;
                }
                else
                {
                    R05C2Text.color = Color.red;
                }
                R05C2Text.text = board[4, 1].ToString();
                R05C2H.gameObject.SetActive(true);
                if (board[4, 1] == 6)
                {
                    R05C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 5)
            {
                if (currentPlayer == playerName)
                {
                    R06C2Text.color = Color.blue;
                }
                else
                {
                    R06C2Text.color = Color.red;
                }
                R06C2Text.text = board[5, 1].ToString();
                R06C2H.gameObject.SetActive(true);
                if (board[5, 1] == 6)
                {
                    R06C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 6)
            {
                if (currentPlayer == playerName)
                {
                    R07C2Text.color = Color.blue;
                }
                else
                {
                    R07C2Text.color = Color.red;
                }
                R07C2Text.text = board[6, 1].ToString();
                R07C2H.gameObject.SetActive(true);
                if (board[6, 1] == 6)
                {
                    R07C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 7)
            {
                if (currentPlayer == playerName)
                {
                    R08C2Text.color = Color.blue;
                }
                else
                {
                    R08C2Text.color = Color.red;
                }
                R08C2Text.text = board[7, 1].ToString();
                R08C2H.gameObject.SetActive(true);
                if (board[7, 1] == 6)
                {
                    R08C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 8)
            {
                if (currentPlayer == playerName)
                {
                    R09C2Text.color = Color.blue;
                }
                else
                {
                    R09C2Text.color = Color.red;
                }
                R09C2Text.text = board[8, 1].ToString();
                R09C2H.gameObject.SetActive(true);
                if (board[8, 1] == 6)
                {
                    R09C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 9)
            {
                if (currentPlayer == playerName)
                {
                    R10C2Text.color = Color.blue;
                }
                else
                {
                    R10C2Text.color = Color.red;
                }
                // Row 9 draws into R10C2.
                R10C2Text.text = board[9, 1].ToString();
                R10C2H.gameObject.SetActive(true);
                if (board[9, 1] == 6)
                {
                    R10C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 10)
            {
                if (currentPlayer == playerName)
                {
                    R11C2Text.color = Color.blue;
                }
                else
                {
                    R11C2Text.color = Color.red;
                }
                R11C2Text.text = board[10, 1].ToString();
                R11C2H.gameObject.SetActive(true);
                if (board[10, 1] == 6)
                {
                    R11C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 11)
            {
                if (currentPlayer == playerName)
                {
                    R12C2Text.color = Color.blue;
                }
                else
                {
                    R12C2Text.color = Color.red;
                }
                R12C2Text.text = board[11, 1].ToString();
                R12C2H.gameObject.SetActive(true);
                if (board[11, 1] == 6)
                {
                    R12C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 12)
            {
                if (currentPlayer == playerName)
                {
                    R13C2Text.color = Color.blue;
                }
                else
                {
                    R13C2Text.color = Color.red;
                }
                R13C2Text.text = board[12, 1].ToString();
                R13C2H.gameObject.SetActive(true);
                if (board[12, 1] == 6)
                {
                    R13C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 13)
            {
                if (currentPlayer == playerName)
                {
                    R14C2Text.color = Color.blue;
                }
                else
                {
                    R14C2Text.color = Color.red;
                }
                R14C2Text.text = board[13, 1].ToString();
                R14C2H.gameObject.SetActive(true);
                if (board[13, 1] == 6)
                {
                    R14C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 14)
            {
                if (currentPlayer == playerName)
                {
                    R15C2Text.color = Color.blue;
                }
                else
                {
                    R15C2Text.color = Color.red;
                }
                R15C2Text.text = board[14, 1].ToString();
                R15C2H.gameObject.SetActive(true);
                if (board[14, 1] == 6)
                {
                    R15C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 15)
            {
                if (currentPlayer == playerName)
                {
                    R16C2Text.color = Color.blue;
                }
                else
                {
                    R16C2Text.color = Color.red;
                }
                R16C2Text.text = board[15, 1].ToString();
                R16C2H.gameObject.SetActive(true);
                if (board[15, 1] == 6)
                {
                    R16C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 16)
            {
                if (currentPlayer == playerName)
                {
                    R17C2Text.color = Color.blue;
                }
                else
                {
                    R17C2Text.color = Color.red;
                }
                R17C2Text.text = board[16, 1].ToString();
                R17C2H.gameObject.SetActive(true);
                if (board[16, 1] == 6)
                {
                    R17C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 17)
            {
                if (currentPlayer == playerName)
                {
                    R18C2Text.color = Color.blue;
                }
                else
                {
                    R18C2Text.color = Color.red;
                }
                R18C2Text.text = board[17, 1].ToString();
                R18C2H.gameObject.SetActive(true);
                if (board[17, 1] == 6)
                {
                    R18C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 18)
            {
                if (currentPlayer == playerName)
                {
                    R19C2Text.color = Color.blue;
                }
                else
                {
                    R19C2Text.color = Color.red;
                }
                R19C2Text.text = board[18, 1].ToString();
                R19C2H.gameObject.SetActive(true);
                if (board[18, 1] == 6)
                {
                    R19C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 19)
            {
                if (currentPlayer == playerName)
                {
                    R20C2Text.color = Color.blue;
                }
                else
                {
                    R20C2Text.color = Color.red;
                }
                // Row 19 draws into R20C2. A 6 placed here turns on R20C2MaxH as well as H.
                R20C2Text.text = board[19, 1].ToString();
                R20C2H.gameObject.SetActive(true);
                if (board[19, 1] == 6)
                {
                    R20C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 20)
            {
                if (currentPlayer == playerName)
                {
                    R21C2Text.color = Color.blue;
                }
                else
                {
                    R21C2Text.color = Color.red;
                }
                R21C2Text.text = board[20, 1].ToString();
                R21C2H.gameObject.SetActive(true);
                if (board[20, 1] == 6)
                {
                    R21C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 21)
            {
                if (currentPlayer == playerName)
                {
                    R22C2Text.color = Color.blue;
                }
                else
                {
                    R22C2Text.color = Color.red;
                }
                R22C2Text.text = board[21, 1].ToString();
                R22C2H.gameObject.SetActive(true);
                if (board[21, 1] == 6)
                {
                    R22C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 22)
            {
                if (currentPlayer == playerName)
                {
                    R23C2Text.color = Color.blue;
                }
                else
                {
                    R23C2Text.color = Color.red;
                }
                R23C2Text.text = board[22, 1].ToString();
                R23C2H.gameObject.SetActive(true);
                if (board[22, 1] == 6)
                {
                    R23C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 23)
            {
                if (currentPlayer == playerName)
                {
                    R24C2Text.color = Color.blue;
                }
                else
                {
                    R24C2Text.color = Color.red;
                }
                R24C2Text.text = board[23, 1].ToString();
                R24C2H.gameObject.SetActive(true);
                if (board[23, 1] == 6)
                {
                    R24C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 24)
            {
                if (currentPlayer == playerName)
                {
                    R25C2Text.color = Color.blue;
                }
                else
                {
                    R25C2Text.color = Color.red;
                }
                R25C2Text.text = board[24, 1].ToString();
                R25C2H.gameObject.SetActive(true);
                if (board[24, 1] == 6)
                {
                    R25C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 25)
            {
                if (currentPlayer == playerName)
                {
                    R26C2Text.color = Color.blue;
                }
                else
                {
                    R26C2Text.color = Color.red;
                }
                R26C2Text.text = board[25, 1].ToString();
                R26C2H.gameObject.SetActive(true);
                if (board[25, 1] == 6)
                {
                    R26C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 26)
            {
                if (currentPlayer == playerName)
                {
                    R27C2Text.color = Color.blue;
                }
                else
                {
                    R27C2Text.color = Color.red;
                }
                R27C2Text.text = board[26, 1].ToString();
                R27C2H.gameObject.SetActive(true);
                if (board[26, 1] == 6)
                {
                    R27C2MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 27)
            {
                if (currentPlayer == playerName)
                {
                    R28C2Text.color = Color.blue;
                }
                else
                {
                    R28C2Text.color = Color.red;
                }
                // Row 27 is the last row drawn for column 1.
                R28C2Text.text = board[27, 1].ToString();
                R28C2H.gameObject.SetActive(true);
                if (board[27, 1] == 6)
                {
                    R28C2MaxH.gameObject.SetActive(true);
                }
            }
            // Set after drawing. The next click in column 1 moves the value from this row, and the
            // cleanup chain above will then blank this row.
            cubicRow = row;
        }

        // oc column
        if (col == 2)
        {
            // Same guard as the other columns, using ocRoll and ocRow. It writes an owner code in
            // column 2 only for a click that goes on to change the board.
            if (ocRoll > 0 || ocRow != -1)
            {
                // Owner 1 for the local player and owner 2 for the other side, in column 2 of
                // valueOwner.
                if (currentPlayer == playerName)
                {
                    valueOwner[row, 2] = 1;
                }
                else
                {
                    valueOwner[row, 2] = 2;
                }
            }

            // An ocRow of -1 means column 2 holds no value, so the pending ocRoll is placed.
            if (ocRow == -1)
            {
                // No roll pending and nothing placed: the click ends here with no board, UI or
                // network change.
                if (ocRoll == 0)
                {
                    return;
                }
                // Example: ocRoll 8 with row 0 writes 8 into board[0, 2].
                board[row, 2] = ocRoll;
                // Clears the roll so it cannot be placed twice. Later clicks in column 2 move the
                // placed value instead.
                ocRoll = 0;
                // Blanks OcButtonText now that the roll sits on the board.
                OcButtonText.text = "";
            }
            else
            {
                // Saves the row being vacated for the second RowValueChange call after the block.
                whereOldWas = ocRow;
                // Continuing the example, moving to row 14 copies the 8 from board[0, 2] into
                // board[14, 2]. The source is read before it is zeroed on the next line.
                board[row, 2] = board[ocRow, 2];
                // Zeroes board[0, 2], so the 8 now exists only at row 14.
                board[ocRow, 2] = 0;
                // Clears the owner of the vacated cell in column 2.
                valueOwner[ocRow, 2] = 0;
                // Hides the old cell. Column index 2 maps to objects ending in C3, so ocRow 0
                // clears R01C3, and that includes hiding R01C3MaxH.
                if (ocRow == 0)
                {
                    R01C3Text.text = "";
                    R01C3H.gameObject.SetActive(false);
                    R01C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 1)
                {
                    R02C3Text.text = "";
                    R02C3H.gameObject.SetActive(false);
                    R02C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 2)
                {
                    R03C3Text.text = "";
                    R03C3H.gameObject.SetActive(false);
                    R03C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 3)
                {
                    R04C3Text.text = "";
                    R04C3H.gameObject.SetActive(false);
                    R04C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 4)
                {
                    R05C3Text.text = "";
                    R05C3H.gameObject.SetActive(false);
                    R05C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 5)
                {
                    R06C3Text.text = "";
                    R06C3H.gameObject.SetActive(false);
                    R06C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 6)
                {
                    R07C3Text.text = "";
                    R07C3H.gameObject.SetActive(false);
                    R07C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 7)
                {
                    R08C3Text.text = "";
                    R08C3H.gameObject.SetActive(false);
                    R08C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 8)
                {
                    R09C3Text.text = "";
                    R09C3H.gameObject.SetActive(false);
                    R09C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 9)
                {
                    // ocRow 9 clears the R10C3 objects.
                    R10C3Text.text = "";
                    R10C3H.gameObject.SetActive(false);
                    R10C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 10)
                {
                    R11C3Text.text = "";
                    R11C3H.gameObject.SetActive(false);
                    R11C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 11)
                {
                    R12C3Text.text = "";
                    R12C3H.gameObject.SetActive(false);
                    R12C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 12)
                {
                    R13C3Text.text = "";
                    R13C3H.gameObject.SetActive(false);
                    R13C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 13)
                {
                    R14C3Text.text = "";
                    R14C3H.gameObject.SetActive(false);
                    R14C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 14)
                {
                    R15C3Text.text = "";
                    R15C3H.gameObject.SetActive(false);
                    R15C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 15)
                {
                    R16C3Text.text = "";
                    R16C3H.gameObject.SetActive(false);
                    R16C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 16)
                {
                    R17C3Text.text = "";
                    R17C3H.gameObject.SetActive(false);
                    R17C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 17)
                {
                    R18C3Text.text = "";
                    R18C3H.gameObject.SetActive(false);
                    R18C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 18)
                {
                    R19C3Text.text = "";
                    R19C3H.gameObject.SetActive(false);
                    R19C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 19)
                {
                    // ocRow 19 clears the R20C3 objects.
                    R20C3Text.text = "";
                    R20C3H.gameObject.SetActive(false);
                    R20C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 20)
                {
                    R21C3Text.text = "";
                    R21C3H.gameObject.SetActive(false);
                    R21C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 21)
                {
                    R22C3Text.text = "";
                    R22C3H.gameObject.SetActive(false);
                    R22C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 22)
                {
                    R23C3Text.text = "";
                    R23C3H.gameObject.SetActive(false);
                    R23C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 23)
                {
                    R24C3Text.text = "";
                    R24C3H.gameObject.SetActive(false);
                    R24C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 24)
                {
                    R25C3Text.text = "";
                    R25C3H.gameObject.SetActive(false);
                    R25C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 25)
                {
                    R26C3Text.text = "";
                    R26C3H.gameObject.SetActive(false);
                    R26C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 26)
                {
                    R27C3Text.text = "";
                    R27C3H.gameObject.SetActive(false);
                    R27C3MaxH.gameObject.SetActive(false);
                }
                else if (ocRow == 27)
                {
                    // The last handled index, 27, clears R28C3.
                    R28C3Text.text = "";
                    R28C3H.gameObject.SetActive(false);
                    R28C3MaxH.gameObject.SetActive(false);
                }
            }
            // Draws the column 2 value at its new row, reading board[row, 2] after the copy above.
            if (row == 0)
            {
                // Blue for the local player, red otherwise, the same test used for the owner code.
                if (currentPlayer == playerName)
                {
                    R01C3Text.color = Color.blue;
                }
                else
                {
                    R01C3Text.color = Color.red;
                }
                // For the example, row 0 shows "8" after the first placement. After the move, the
                // branch for row 14 shows "8" in R15C3.
                R01C3Text.text = board[0, 2].ToString();
                R01C3H.gameObject.SetActive(true);
                // MaxH in column 2 is shown only for exactly 8. In the example, the marker is
                // hidden at R01C3 by the cleanup and shown again at R15C3 here, so it follows the
                // value when it moves.
                if (board[0, 2] == 8)
                {
                    R01C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 1)
            {
                if (currentPlayer == playerName)
                {
                    R02C3Text.color = Color.blue;
                }
                else
                {
                    R02C3Text.color = Color.red;
                }
                R02C3Text.text = board[1, 2].ToString();
                R02C3H.gameObject.SetActive(true);
                if (board[1, 2] == 8)
                {
                    R02C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 2)
            {
                if (currentPlayer == playerName)
                {
                    R03C3Text.color = Color.blue;
                }
                else
                {
                    R03C3Text.color = Color.red;
                }
                R03C3Text.text = board[2, 2].ToString();
                R03C3H.gameObject.SetActive(true);
                if (board[2, 2] == 8)
                {
                    R03C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 3)
            {
                if (currentPlayer == playerName)
                {
                    R04C3Text.color = Color.blue;
                }
                else
                {
                    R04C3Text.color = Color.red;
                }
                R04C3Text.text = board[3, 2].ToString();
                R04C3H.gameObject.SetActive(true);
                if (board[3, 2] == 8)
                {
                    R04C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 4)
            {
                if (currentPlayer == playerName)
                {
                    R05C3Text.color = Color.blue;
                }
                else
                {
                    R05C3Text.color = Color.red;
                }
                R05C3Text.text = board[4, 2].ToString();
                R05C3H.gameObject.SetActive(true);
                if (board[4, 2] == 8)
                {
                    R05C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 5)
            {
                if (currentPlayer == playerName)
                {
                    R06C3Text.color = Color.blue;
                }
                else
                {
                    R06C3Text.color = Color.red;
                }
                R06C3Text.text = board[5, 2].ToString();
                R06C3H.gameObject.SetActive(true);
                if (board[5, 2] == 8)
                {
                    R06C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 6)
            {
                if (currentPlayer == playerName)
                {
                    R07C3Text.color = Color.blue;
                }
                else
                {
                    R07C3Text.color = Color.red;
                }
                R07C3Text.text = board[6, 2].ToString();
                R07C3H.gameObject.SetActive(true);
                if (board[6, 2] == 8)
                {
                    R07C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 7)
            {
                if (currentPlayer == playerName)
                {
                    R08C3Text.color = Color.blue;
                }
                else
                {
                    R08C3Text.color = Color.red;
                }
                R08C3Text.text = board[7, 2].ToString();
                R08C3H.gameObject.SetActive(true);
                if (board[7, 2] == 8)
                {
                    R08C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 8)
            {
                if (currentPlayer == playerName)
                {
                    R09C3Text.color = Color.blue;
                }
                else
                {
                    R09C3Text.color = Color.red;
                }
                R09C3Text.text = board[8, 2].ToString();
                R09C3H.gameObject.SetActive(true);
                if (board[8, 2] == 8)
                {
                    R09C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 9)
            {
                if (currentPlayer == playerName)
                {
                    R10C3Text.color = Color.blue;
                }
                else
                {
                    R10C3Text.color = Color.red;
                }
                // Row 9 draws into R10C3.
                R10C3Text.text = board[9, 2].ToString();
                R10C3H.gameObject.SetActive(true);
                if (board[9, 2] == 8)
                {
                    R10C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 10)
            {
                if (currentPlayer == playerName)
                {
                    R11C3Text.color = Color.blue;
                }
                else
                {
                    R11C3Text.color = Color.red;
                }
                R11C3Text.text = board[10, 2].ToString();
                R11C3H.gameObject.SetActive(true);
                if (board[10, 2] == 8)
                {
                    R11C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 11)
            {
                if (currentPlayer == playerName)
                {
                    R12C3Text.color = Color.blue;
                }
                else
                {
                    R12C3Text.color = Color.red;
                }
                R12C3Text.text = board[11, 2].ToString();
                R12C3H.gameObject.SetActive(true);
                if (board[11, 2] == 8)
                {
                    R12C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 12)
            {
                if (currentPlayer == playerName)
                {
                    R13C3Text.color = Color.blue;
                }
                else
                {
                    R13C3Text.color = Color.red;
                }
                R13C3Text.text = board[12, 2].ToString();
                R13C3H.gameObject.SetActive(true);
                if (board[12, 2] == 8)
                {
                    R13C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 13)
            {
                if (currentPlayer == playerName)
                {
                    R14C3Text.color = Color.blue;
                }
                else
                {
                    R14C3Text.color = Color.red;
                }
                R14C3Text.text = board[13, 2].ToString();
                R14C3H.gameObject.SetActive(true);
                if (board[13, 2] == 8)
                {
                    R14C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 14)
            {
                if (currentPlayer == playerName)
                {
                    R15C3Text.color = Color.blue;
                }
                else
                {
                    R15C3Text.color = Color.red;
                }
                R15C3Text.text = board[14, 2].ToString();
                R15C3H.gameObject.SetActive(true);
                if (board[14, 2] == 8)
                {
                    R15C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 15)
            {
                if (currentPlayer == playerName)
                {
                    R16C3Text.color = Color.blue;
                }
                else
                {
                    R16C3Text.color = Color.red;
                }
                R16C3Text.text = board[15, 2].ToString();
                R16C3H.gameObject.SetActive(true);
                if (board[15, 2] == 8)
                {
                    R16C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 16)
            {
                if (currentPlayer == playerName)
                {
                    R17C3Text.color = Color.blue;
                }
                else
                {
                    R17C3Text.color = Color.red;
                }
                R17C3Text.text = board[16, 2].ToString();
                R17C3H.gameObject.SetActive(true);
                if (board[16, 2] == 8)
                {
                    R17C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 17)
            {
                if (currentPlayer == playerName)
                {
                    R18C3Text.color = Color.blue;
                }
                else
                {
                    R18C3Text.color = Color.red;
                }
                R18C3Text.text = board[17, 2].ToString();
                R18C3H.gameObject.SetActive(true);
                if (board[17, 2] == 8)
                {
                    R18C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 18)
            {
                if (currentPlayer == playerName)
                {
                    R19C3Text.color = Color.blue;
                }
                else
                {
                    R19C3Text.color = Color.red;
                }
                R19C3Text.text = board[18, 2].ToString();
                R19C3H.gameObject.SetActive(true);
                if (board[18, 2] == 8)
                {
                    R19C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 19)
            {
                if (currentPlayer == playerName)
                {
                    R20C3Text.color = Color.blue;
                }
                else
                {
                    R20C3Text.color = Color.red;
                }
                // Row 19 draws into R20C3.
                R20C3Text.text = board[19, 2].ToString();
                R20C3H.gameObject.SetActive(true);
                if (board[19, 2] == 8)
                {
                    R20C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 20)
            {
                if (currentPlayer == playerName)
                {
                    R21C3Text.color = Color.blue;
                }
                else
                {
                    R21C3Text.color = Color.red;
                }
                R21C3Text.text = board[20, 2].ToString();
                R21C3H.gameObject.SetActive(true);
                if (board[20, 2] == 8)
                {
                    R21C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 21)
            {
                if (currentPlayer == playerName)
                {
                    R22C3Text.color = Color.blue;
                }
                else
                {
                    R22C3Text.color = Color.red;
                }
                R22C3Text.text = board[21, 2].ToString();
                R22C3H.gameObject.SetActive(true);
                if (board[21, 2] == 8)
                {
                    R22C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 22)
            {
                if (currentPlayer == playerName)
                {
                    R23C3Text.color = Color.blue;
                }
                else
                {
                    R23C3Text.color = Color.red;
                }
                R23C3Text.text = board[22, 2].ToString();
                R23C3H.gameObject.SetActive(true);
                if (board[22, 2] == 8)
                {
                    R23C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 23)
            {
                if (currentPlayer == playerName)
                {
                    R24C3Text.color = Color.blue;
                }
                else
                {
                    R24C3Text.color = Color.red;
                }
                R24C3Text.text = board[23, 2].ToString();
                R24C3H.gameObject.SetActive(true);
                if (board[23, 2] == 8)
                {
                    R24C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 24)
            {
                if (currentPlayer == playerName)
                {
                    R25C3Text.color = Color.blue;
                }
                else
                {
                    R25C3Text.color = Color.red;
                }
                R25C3Text.text = board[24, 2].ToString();
                R25C3H.gameObject.SetActive(true);
                if (board[24, 2] == 8)
                {
                    R25C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 25)
            {
                if (currentPlayer == playerName)
                {
                    R26C3Text.color = Color.blue;
                }
                else
                {
                    R26C3Text.color = Color.red;
                }
                R26C3Text.text = board[25, 2].ToString();
                R26C3H.gameObject.SetActive(true);
                if (board[25, 2] == 8)
                {
                    R26C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 26)
            {
                if (currentPlayer == playerName)
                {
                    R27C3Text.color = Color.blue;
                }
                else
                {
                    R27C3Text.color = Color.red;
                }
                R27C3Text.text = board[26, 2].ToString();
                R27C3H.gameObject.SetActive(true);
                if (board[26, 2] == 8)
                {
                    R27C3MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 27)
            {
                if (currentPlayer == playerName)
                {
                    R28C3Text.color = Color.blue;
                }
                else
                {
                    R28C3Text.color = Color.red;
                }
                // Row 27 is the last row drawn for column 2.
                R28C3Text.text = board[27, 2].ToString();
                R28C3H.gameObject.SetActive(true);
                if (board[27, 2] == 8)
                {
                    R28C3MaxH.gameObject.SetActive(true);
                }
            }
            // Tracks where the column 2 value now sits, so the next click in this column moves it
            // from here.
            ocRow = row;
        }

        // dodec column
        if (col == 3)
        {
            // The guard for column 3, using dodecRoll and dodecRow. An owner code is written only
            // when the click places or moves a value.
            if (dodecRoll > 0 || dodecRow != -1)
            {
                // Owner 1 for the local player, owner 2 otherwise, in column 3 of valueOwner.
                if (currentPlayer == playerName)
                {
                    valueOwner[row, 3] = 1;
                }
                else
                {
                    valueOwner[row, 3] = 2;
                }
            }
            
            // A dodecRow of -1 means column 3 is empty, so the click places dodecRoll.
            if (dodecRow == -1)
            {
                // Nothing pending and nothing placed in column 3: the click is dropped before any
                // change.
                if (dodecRoll == 0)
                {
                    return;
                }
                // Example: dodecRoll 7 with row 27 writes 7 into board[27, 3].
                board[row, 3] = dodecRoll;
                // Zeroes the roll so the same 7 cannot be placed again. From here on, clicks in
                // column 3 move it.
                dodecRoll = 0;
                // Blanks DodecButtonText once the roll is on the board.
                DodecButtonText.text = "";
            }
            else
            {
                // Saves the row the value leaves, for the second RowValueChange call.
                whereOldWas = dodecRow;
                // Continuing the example, a click on row 20 copies the 7 from board[27, 3] into
                // board[20, 3], before the source is cleared.
                board[row, 3] = board[dodecRow, 3];
                // Clears board[27, 3], leaving the 7 only at row 20.
                board[dodecRow, 3] = 0;
                // Clears the vacated cell's owner in column 3.
                valueOwner[dodecRow, 3] = 0;
                // Hides the old cell. Column index 3 maps to objects ending in C4, so dodecRow 0
                // clears R01C4.
                if (dodecRow == 0)
                {
                    R01C4Text.text = "";
                    R01C4H.gameObject.SetActive(false);
                    R01C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 1)
                {
                    R02C4Text.text = "";
                    R02C4H.gameObject.SetActive(false);
                    R02C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 2)
                {
                    R03C4Text.text = "";
                    R03C4H.gameObject.SetActive(false);
                    R03C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 3)
                {
                    R04C4Text.text = "";
                    R04C4H.gameObject.SetActive(false);
                    R04C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 4)
                {
                    R05C4Text.text = "";
                    R05C4H.gameObject.SetActive(false);
                    R05C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 5)
                {
                    R06C4Text.text = "";
                    R06C4H.gameObject.SetActive(false);
                    R06C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 6)
                {
                    R07C4Text.text = "";
                    R07C4H.gameObject.SetActive(false);
                    R07C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 7)
                {
                    R08C4Text.text = "";
                    R08C4H.gameObject.SetActive(false);
                    R08C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 8)
                {
                    R09C4Text.text = "";
                    R09C4H.gameObject.SetActive(false);
                    R09C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 9)
                {
                    // dodecRow 9 clears the R10C4 objects.
                    R10C4Text.text = "";
                    R10C4H.gameObject.SetActive(false);
                    R10C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 10)
                {
                    R11C4Text.text = "";
                    R11C4H.gameObject.SetActive(false);
                    R11C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 11)
                {
                    R12C4Text.text = "";
                    R12C4H.gameObject.SetActive(false);
                    R12C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 12)
                {
                    R13C4Text.text = "";
                    R13C4H.gameObject.SetActive(false);
                    R13C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 13)
                {
                    R14C4Text.text = "";
                    R14C4H.gameObject.SetActive(false);
                    R14C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 14)
                {
                    R15C4Text.text = "";
                    R15C4H.gameObject.SetActive(false);
                    R15C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 15)
                {
                    R16C4Text.text = "";
                    R16C4H.gameObject.SetActive(false);
                    R16C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 16)
                {
                    R17C4Text.text = "";
                    R17C4H.gameObject.SetActive(false);
                    R17C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 17)
                {
                    R18C4Text.text = "";
                    R18C4H.gameObject.SetActive(false);
                    R18C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 18)
                {
                    R19C4Text.text = "";
                    R19C4H.gameObject.SetActive(false);
                    R19C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 19)
                {
                    // dodecRow 19 clears the R20C4 objects.
                    R20C4Text.text = "";
                    R20C4H.gameObject.SetActive(false);
                    R20C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 20)
                {
                    R21C4Text.text = "";
                    R21C4H.gameObject.SetActive(false);
                    R21C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 21)
                {
                    R22C4Text.text = "";
                    R22C4H.gameObject.SetActive(false);
                    R22C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 22)
                {
                    R23C4Text.text = "";
                    R23C4H.gameObject.SetActive(false);
                    R23C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 23)
                {
                    R24C4Text.text = "";
                    R24C4H.gameObject.SetActive(false);
                    R24C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 24)
                {
                    R25C4Text.text = "";
                    R25C4H.gameObject.SetActive(false);
                    R25C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 25)
                {
                    R26C4Text.text = "";
                    R26C4H.gameObject.SetActive(false);
                    R26C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 26)
                {
                    R27C4Text.text = "";
                    R27C4H.gameObject.SetActive(false);
                    R27C4MaxH.gameObject.SetActive(false);
                }
                else if (dodecRow == 27)
                {
                    // In the example, dodecRow 27 clears R28C4 when the 7 moves to row 20.
                    R28C4Text.text = "";
                    R28C4H.gameObject.SetActive(false);
                    R28C4MaxH.gameObject.SetActive(false);
                }
            }
            // Draws the column 3 value at its new row from board[row, 3].
            if (row == 0)
            {
                // Colour by side, matching the owner code written above.
                if (currentPlayer == playerName)
                {
                    R01C4Text.color = Color.blue;
                }
                else
                {
                    R01C4Text.color = Color.red;
                }
                // Row 0 reads board[0, 3] into R01C4.
                R01C4Text.text = board[0, 3].ToString();
                R01C4H.gameObject.SetActive(true);
                // MaxH in column 3 is shown only for exactly 12. The 7 of the example does not
                // switch it on.
                if (board[0, 3] == 12)
                {
                    R01C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 1)
            {
                if (currentPlayer == playerName)
                {
                    R02C4Text.color = Color.blue;
                }
                else
                {
                    R02C4Text.color = Color.red;
                }
                R02C4Text.text = board[1, 3].ToString();
                R02C4H.gameObject.SetActive(true);
                if (board[1, 3] == 12)
                {
                    R02C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 2)
            {
                if (currentPlayer == playerName)
                {
                    R03C4Text.color = Color.blue;
                }
                else
                {
                    R03C4Text.color = Color.red;
                }
                R03C4Text.text = board[2, 3].ToString();
                R03C4H.gameObject.SetActive(true);
                if (board[2, 3] == 12)
                {
                    R03C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 3)
            {
                if (currentPlayer == playerName)
                {
                    R04C4Text.color = Color.blue;
                }
                else
                {
                    R04C4Text.color = Color.red;
                }
                R04C4Text.text = board[3, 3].ToString();
                R04C4H.gameObject.SetActive(true);
                if (board[3, 3] == 12)
                {
                    R04C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 4)
            {
                if (currentPlayer == playerName)
                {
                    R05C4Text.color = Color.blue;
                }
                else
                {
                    R05C4Text.color = Color.red;
                }
                R05C4Text.text = board[4, 3].ToString();
                R05C4H.gameObject.SetActive(true);
                if (board[4, 3] == 12)
                {
                    R05C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 5)
            {
                if (currentPlayer == playerName)
                {
                    R06C4Text.color = Color.blue;
                }
                else
                {
                    R06C4Text.color = Color.red;
                }
                R06C4Text.text = board[5, 3].ToString();
                R06C4H.gameObject.SetActive(true);
                if (board[5, 3] == 12)
                {
                    R06C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 6)
            {
                if (currentPlayer == playerName)
                {
                    R07C4Text.color = Color.blue;
                }
                else
                {
                    R07C4Text.color = Color.red;
                }
                R07C4Text.text = board[6, 3].ToString();
                R07C4H.gameObject.SetActive(true);
                if (board[6, 3] == 12)
                {
                    R07C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 7)
            {
                if (currentPlayer == playerName)
                {
                    R08C4Text.color = Color.blue;
                }
                else
                {
                    R08C4Text.color = Color.red;
                }
                R08C4Text.text = board[7, 3].ToString();
                R08C4H.gameObject.SetActive(true);
                if (board[7, 3] == 12)
                {
                    R08C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 8)
            {
                if (currentPlayer == playerName)
                {
                    R09C4Text.color = Color.blue;
                }
                else
                {
                    R09C4Text.color = Color.red;
                }
                R09C4Text.text = board[8, 3].ToString();
                R09C4H.gameObject.SetActive(true);
                if (board[8, 3] == 12)
                {
                    R09C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 9)
            {
                if (currentPlayer == playerName)
                {
                    R10C4Text.color = Color.blue;
                }
                else
                {
                    R10C4Text.color = Color.red;
                }
                // Row 9 draws into R10C4.
                R10C4Text.text = board[9, 3].ToString();
                R10C4H.gameObject.SetActive(true);
                if (board[9, 3] == 12)
                {
                    R10C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 10)
            {
                if (currentPlayer == playerName)
                {
                    R11C4Text.color = Color.blue;
                }
                else
                {
                    R11C4Text.color = Color.red;
                }
                R11C4Text.text = board[10, 3].ToString();
                R11C4H.gameObject.SetActive(true);
                if (board[10, 3] == 12)
                {
                    R11C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 11)
            {
                if (currentPlayer == playerName)
                {
                    R12C4Text.color = Color.blue;
                }
                else
                {
                    R12C4Text.color = Color.red;
                }
                R12C4Text.text = board[11, 3].ToString();
                R12C4H.gameObject.SetActive(true);
                if (board[11, 3] == 12)
                {
                    R12C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 12)
            {
                if (currentPlayer == playerName)
                {
                    R13C4Text.color = Color.blue;
                }
                else
                {
                    R13C4Text.color = Color.red;
                }
                R13C4Text.text = board[12, 3].ToString();
                R13C4H.gameObject.SetActive(true);
                if (board[12, 3] == 12)
                {
                    R13C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 13)
            {
                if (currentPlayer == playerName)
                {
                    R14C4Text.color = Color.blue;
                }
                else
                {
                    R14C4Text.color = Color.red;
                }
                R14C4Text.text = board[13, 3].ToString();
                R14C4H.gameObject.SetActive(true);
                if (board[13, 3] == 12)
                {
                    R14C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 14)
            {
                if (currentPlayer == playerName)
                {
                    R15C4Text.color = Color.blue;
                }
                else
                {
                    R15C4Text.color = Color.red;
                }
                R15C4Text.text = board[14, 3].ToString();
                R15C4H.gameObject.SetActive(true);
                if (board[14, 3] == 12)
                {
                    R15C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 15)
            {
                if (currentPlayer == playerName)
                {
                    R16C4Text.color = Color.blue;
                }
                else
                {
                    R16C4Text.color = Color.red;
                }
                R16C4Text.text = board[15, 3].ToString();
                R16C4H.gameObject.SetActive(true);
                if (board[15, 3] == 12)
                {
                    R16C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 16)
            {
                if (currentPlayer == playerName)
                {
                    R17C4Text.color = Color.blue;
                }
                else
                {
                    R17C4Text.color = Color.red;
                }
                R17C4Text.text = board[16, 3].ToString();
                R17C4H.gameObject.SetActive(true);
                if (board[16, 3] == 12)
                {
                    R17C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 17)
            {
                if (currentPlayer == playerName)
                {
                    R18C4Text.color = Color.blue;
                }
                else
                {
                    R18C4Text.color = Color.red;
                }
                R18C4Text.text = board[17, 3].ToString();
                R18C4H.gameObject.SetActive(true);
                if (board[17, 3] == 12)
                {
                    R18C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 18)
            {
                if (currentPlayer == playerName)
                {
                    R19C4Text.color = Color.blue;
                }
                else
                {
                    R19C4Text.color = Color.red;
                }
                R19C4Text.text = board[18, 3].ToString();
                R19C4H.gameObject.SetActive(true);
                if (board[18, 3] == 12)
                {
                    R19C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 19)
            {
                if (currentPlayer == playerName)
                {
                    R20C4Text.color = Color.blue;
                }
                else
                {
                    R20C4Text.color = Color.red;
                }
                R20C4Text.text = board[19, 3].ToString();
                R20C4H.gameObject.SetActive(true);
                if (board[19, 3] == 12)
                {
                    R20C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 20)
            {
                if (currentPlayer == playerName)
                {
                    R21C4Text.color = Color.blue;
                }
                else
                {
                    R21C4Text.color = Color.red;
                }
                // In the example, the move to row 20 shows "7" in R21C4, with H on.
                R21C4Text.text = board[20, 3].ToString();
                R21C4H.gameObject.SetActive(true);
                if (board[20, 3] == 12)
                {
                    R21C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 21)
            {
                if (currentPlayer == playerName)
                {
                    R22C4Text.color = Color.blue;
                }
                else
                {
                    R22C4Text.color = Color.red;
                }
                R22C4Text.text = board[21, 3].ToString();
                R22C4H.gameObject.SetActive(true);
                if (board[21, 3] == 12)
                {
                    R22C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 22)
            {
                if (currentPlayer == playerName)
                {
                    R23C4Text.color = Color.blue;
                }
                else
                {
                    R23C4Text.color = Color.red;
                }
                R23C4Text.text = board[22, 3].ToString();
                R23C4H.gameObject.SetActive(true);
                if (board[22, 3] == 12)
                {
                    R23C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 23)
            {
                if (currentPlayer == playerName)
                {
                    R24C4Text.color = Color.blue;
                }
                else
                {
                    R24C4Text.color = Color.red;
                }
                R24C4Text.text = board[23, 3].ToString();
                R24C4H.gameObject.SetActive(true);
                if (board[23, 3] == 12)
                {
                    R24C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 24)
            {
                if (currentPlayer == playerName)
                {
                    R25C4Text.color = Color.blue;
                }
                else
                {
                    R25C4Text.color = Color.red;
                }
                R25C4Text.text = board[24, 3].ToString();
                R25C4H.gameObject.SetActive(true);
                if (board[24, 3] == 12)
                {
                    R25C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 25)
            {
                if (currentPlayer == playerName)
                {
                    R26C4Text.color = Color.blue;
                }
                else
                {
                    R26C4Text.color = Color.red;
                }
                R26C4Text.text = board[25, 3].ToString();
                R26C4H.gameObject.SetActive(true);
                if (board[25, 3] == 12)
                {
                    R26C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 26)
            {
                if (currentPlayer == playerName)
                {
                    R27C4Text.color = Color.blue;
                }
                else
                {
                    R27C4Text.color = Color.red;
                }
                R27C4Text.text = board[26, 3].ToString();
                R27C4H.gameObject.SetActive(true);
                if (board[26, 3] == 12)
                {
                    R27C4MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 27)
            {
                if (currentPlayer == playerName)
                {
                    R28C4Text.color = Color.blue;
                }
                else
                {
                    R28C4Text.color = Color.red;
                }
                // For the first placement in the example, row 27 shows "7" in R28C4. Row 27 is the
                // last row drawn for column 3.
                R28C4Text.text = board[27, 3].ToString();
                R28C4H.gameObject.SetActive(true);
                if (board[27, 3] == 12)
                {
                    R28C4MaxH.gameObject.SetActive(true);
                }
            }
            // Records the new row for column 3, so the next click there moves the value from it.
            dodecRow = row;
        }

        // ic column
        if (col == 4)
        {
            // The guard for column 4, using icRoll and icRow. It writes an owner code only when
            // the click is going to change the board.
            if (icRoll > 0 || icRow != -1)
            {
                // Owner 1 for the local player, owner 2 otherwise, in column 4 of valueOwner.
                if (currentPlayer == playerName)
                {
                    valueOwner[row, 4] = 1;
                }
                else
                {
                    valueOwner[row, 4] = 2;
                }
            }

            // An icRow of -1 means column 4 holds no value, so the pending icRoll is placed.
            if (icRow == -1)
            {
                // Nothing pending and nothing placed in column 4: the method returns before any
                // change or report.
                if (icRoll == 0)
                {
                    return;
                }
                // Example: icRoll 20 with row 2 writes 20 into board[2, 4].
                board[row, 4] = icRoll;
                // Zeroes the roll after use. Later clicks in column 4 move the placed 20 instead
                // of placing it again.
                icRoll = 0;
                // Blanks IcButtonText once the roll is on the board.
                IcButtonText.text = "";
            }
            else
            {
                // Saves the row being left, for the second RowValueChange call.
                whereOldWas = icRow;
                // Continuing the example, a click on row 5 copies the 20 from board[2, 4] into
                // board[5, 4].
                board[row, 4] = board[icRow, 4];
                // Zeroes board[2, 4], so only row 5 holds the 20.
                board[icRow, 4] = 0;
                // Clears the owner of the vacated cell in column 4.
                valueOwner[icRow, 4] = 0;
                // Hides the old cell. Column index 4 maps to objects ending in C5, so in the
                // example icRow 2 clears R03C5 and hides its MaxH.
                if (icRow == 0)
                {
                    R01C5Text.text = "";
                    R01C5H.gameObject.SetActive(false);
                    R01C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 1)
                {
                    R02C5Text.text = "";
                    R02C5H.gameObject.SetActive(false);
                    R02C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 2)
                {
                    R03C5Text.text = "";
                    R03C5H.gameObject.SetActive(false);
                    R03C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 3)
                {
                    R04C5Text.text = "";
                    R04C5H.gameObject.SetActive(false);
                    R04C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 4)
                {
                    R05C5Text.text = "";
                    R05C5H.gameObject.SetActive(false);
                    R05C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 5)
                {
                    R06C5Text.text = "";
                    R06C5H.gameObject.SetActive(false);
                    R06C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 6)
                {
                    R07C5Text.text = "";
                    R07C5H.gameObject.SetActive(false);
                    R07C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 7)
                {
                    R08C5Text.text = "";
                    R08C5H.gameObject.SetActive(false);
                    R08C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 8)
                {
                    R09C5Text.text = "";
                    R09C5H.gameObject.SetActive(false);
                    R09C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 9)
                {
                    // icRow 9 clears the R10C5 objects.
                    R10C5Text.text = "";
                    R10C5H.gameObject.SetActive(false);
                    R10C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 10)
                {
                    R11C5Text.text = "";
                    R11C5H.gameObject.SetActive(false);
                    R11C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 11)
                {
                    R12C5Text.text = "";
                    R12C5H.gameObject.SetActive(false);
                    R12C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 12)
                {
                    R13C5Text.text = "";
                    R13C5H.gameObject.SetActive(false);
                    R13C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 13)
                {
                    R14C5Text.text = "";
                    R14C5H.gameObject.SetActive(false);
                    R14C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 14)
                {
                    R15C5Text.text = "";
                    R15C5H.gameObject.SetActive(false);
                    R15C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 15)
                {
                    R16C5Text.text = "";
                    R16C5H.gameObject.SetActive(false);
                    R16C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 16)
                {
                    R17C5Text.text = "";
                    R17C5H.gameObject.SetActive(false);
                    R17C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 17)
                {
                    R18C5Text.text = "";
                    R18C5H.gameObject.SetActive(false);
                    R18C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 18)
                {
                    R19C5Text.text = "";
                    R19C5H.gameObject.SetActive(false);
                    R19C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 19)
                {
                    // icRow 19 clears the R20C5 objects.
                    R20C5Text.text = "";
                    R20C5H.gameObject.SetActive(false);
                    R20C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 20)
                {
                    R21C5Text.text = "";
                    R21C5H.gameObject.SetActive(false);
                    R21C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 21)
                {
                    R22C5Text.text = "";
                    R22C5H.gameObject.SetActive(false);
                    R22C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 22)
                {
                    R23C5Text.text = "";
                    R23C5H.gameObject.SetActive(false);
                    R23C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 23)
                {
                    R24C5Text.text = "";
                    R24C5H.gameObject.SetActive(false);
                    R24C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 24)
                {
                    R25C5Text.text = "";
                    R25C5H.gameObject.SetActive(false);
                    R25C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 25)
                {
                    R26C5Text.text = "";
                    R26C5H.gameObject.SetActive(false);
                    R26C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 26)
                {
                    R27C5Text.text = "";
                    R27C5H.gameObject.SetActive(false);
                    R27C5MaxH.gameObject.SetActive(false);
                }
                else if (icRow == 27)
                {
                    // The last handled index, 27, clears R28C5.
                    R28C5Text.text = "";
                    R28C5H.gameObject.SetActive(false);
                    R28C5MaxH.gameObject.SetActive(false);
                }
            }
            // Draws the column 4 value at its new row from board[row, 4].
            if (row == 0)
            {
                // Colour by side, the same test as the owner code above.
                if (currentPlayer == playerName)
                {
                    R01C5Text.color = Color.blue;
                }
                else
                {
                    R01C5Text.color = Color.red;
                }
                R01C5Text.text = board[0, 4].ToString();
                R01C5H.gameObject.SetActive(true);
                if (board[0, 4] == 20)
                {
                    R01C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 1)
            {
                if (currentPlayer == playerName)
                {
                    R02C5Text.color = Color.blue;
                }
                else
                {
                    R02C5Text.color = Color.red;
                }
                R02C5Text.text = board[1, 4].ToString();
                R02C5H.gameObject.SetActive(true);
                if (board[1, 4] == 20)
                {
                    R02C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 2)
            {
                if (currentPlayer == playerName)
                {
                    R03C5Text.color = Color.blue;
                }
                else
                {
                    R03C5Text.color = Color.red;
                }
                // In the example, the first placement shows "20" in R03C5.
                R03C5Text.text = board[2, 4].ToString();
                R03C5H.gameObject.SetActive(true);
                // MaxH in column 4 is shown only for exactly 20, so the example's 20 turns on
                // R03C5MaxH here.
                if (board[2, 4] == 20)
                {
                    R03C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 3)
            {
                if (currentPlayer == playerName)
                {
                    R04C5Text.color = Color.blue;
                }
                else
                {
                    R04C5Text.color = Color.red;
                }
                R04C5Text.text = board[3, 4].ToString();
                R04C5H.gameObject.SetActive(true);
                if (board[3, 4] == 20)
                {
                    R04C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 4)
            {
                if (currentPlayer == playerName)
                {
                    R05C5Text.color = Color.blue;
                }
                else
                {
                    R05C5Text.color = Color.red;
                }
                // After the example's move to row 5, this branch shows "20" in R06C5. The next
                // line switches its MaxH on again.
                R05C5Text.text = board[4, 4].ToString();
                R05C5H.gameObject.SetActive(true);
                if (board[4, 4] == 20)
                {
                    R05C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 5)
            {
                if (currentPlayer == playerName)
                {
                    R06C5Text.color = Color.blue;
                }
                else
                {
                    R06C5Text.color = Color.red;
                }
                R06C5Text.text = board[5, 4].ToString();
                R06C5H.gameObject.SetActive(true);
                if (board[5, 4] == 20)
                {
                    R06C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 6)
            {
                if (currentPlayer == playerName)
                {
                    R07C5Text.color = Color.blue;
                }
                else
                {
                    R07C5Text.color = Color.red;
                }
                R07C5Text.text = board[6, 4].ToString();
                R07C5H.gameObject.SetActive(true);
                if (board[6, 4] == 20)
                {
                    R07C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 7)
            {
                if (currentPlayer == playerName)
                {
                    R08C5Text.color = Color.blue;
                }
                else
                {
                    R08C5Text.color = Color.red;
                }
                R08C5Text.text = board[7, 4].ToString();
                R08C5H.gameObject.SetActive(true);
                if (board[7, 4] == 20)
                {
                    R08C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 8)
            {
                if (currentPlayer == playerName)
                {
                    R09C5Text.color = Color.blue;
                }
                else
                {
                    R09C5Text.color = Color.red;
                }
                R09C5Text.text = board[8, 4].ToString();
                R09C5H.gameObject.SetActive(true);
                if (board[8, 4] == 20)
                {
                    R09C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 9)
            {
                if (currentPlayer == playerName)
                {
                    R10C5Text.color = Color.blue;
                }
                else
                {
                    R10C5Text.color = Color.red;
                }
                // Row 9 draws into R10C5.
                R10C5Text.text = board[9, 4].ToString();
                R10C5H.gameObject.SetActive(true);
                if (board[9, 4] == 20)
                {
                    R10C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 10)
            {
                if (currentPlayer == playerName)
                {
                    R11C5Text.color = Color.blue;
                }
                else
                {
                    R11C5Text.color = Color.red;
                }
                R11C5Text.text = board[10, 4].ToString();
                R11C5H.gameObject.SetActive(true);
                if (board[10, 4] == 20)
                {
                    R11C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 11)
            {
                if (currentPlayer == playerName)
                {
                    R12C5Text.color = Color.blue;
                }
                else
                {
                    R12C5Text.color = Color.red;
                }
                R12C5Text.text = board[11, 4].ToString();
                R12C5H.gameObject.SetActive(true);
                if (board[11, 4] == 20)
                {
                    R12C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 12)
            {
                if (currentPlayer == playerName)
                {
                    R13C5Text.color = Color.blue;
                }
                else
                {
                    R13C5Text.color = Color.red;
                }
                R13C5Text.text = board[12, 4].ToString();
                R13C5H.gameObject.SetActive(true);
                if (board[12, 4] == 20)
                {
                    R13C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 13)
            {
                if (currentPlayer == playerName)
                {
                    R14C5Text.color = Color.blue;
                }
                else
                {
                    R14C5Text.color = Color.red;
                }
                R14C5Text.text = board[13, 4].ToString();
                R14C5H.gameObject.SetActive(true);
                if (board[13, 4] == 20)
                {
                    R14C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 14)
            {
                if (currentPlayer == playerName)
                {
                    R15C5Text.color = Color.blue;
                }
                else
                {
                    R15C5Text.color = Color.red;
                }
                R15C5Text.text = board[14, 4].ToString();
                R15C5H.gameObject.SetActive(true);
                if (board[14, 4] == 20)
                {
                    R15C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 15)
            {
                if (currentPlayer == playerName)
                {
                    R16C5Text.color = Color.blue;
                }
                else
                {
                    R16C5Text.color = Color.red;
                }
                R16C5Text.text = board[15, 4].ToString();
                R16C5H.gameObject.SetActive(true);
                if (board[15, 4] == 20)
                {
                    R16C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 16)
            {
                if (currentPlayer == playerName)
                {
                    R17C5Text.color = Color.blue;
                }
                else
                {
                    R17C5Text.color = Color.red;
                }
                R17C5Text.text = board[16, 4].ToString();
                R17C5H.gameObject.SetActive(true);
                if (board[16, 4] == 20)
                {
                    R17C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 17)
            {
                if (currentPlayer == playerName)
                {
                    R18C5Text.color = Color.blue;
                }
                else
                {
                    R18C5Text.color = Color.red;
                }
                R18C5Text.text = board[17, 4].ToString();
                R18C5H.gameObject.SetActive(true);
                if (board[17, 4] == 20)
                {
                    R18C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 18)
            {
                if (currentPlayer == playerName)
                {
                    R19C5Text.color = Color.blue;
                }
                else
                {
                    R19C5Text.color = Color.red;
                }
                R19C5Text.text = board[18, 4].ToString();
                R19C5H.gameObject.SetActive(true);
                if (board[18, 4] == 20)
                {
                    R19C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 19)
            {
                if (currentPlayer == playerName)
                {
                    R20C5Text.color = Color.blue;
                }
                else
                {
                    R20C5Text.color = Color.red;
                }
                // Row 19 draws into R20C5.
                R20C5Text.text = board[19, 4].ToString();
                R20C5H.gameObject.SetActive(true);
                if (board[19, 4] == 20)
                {
                    R20C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 20)
            {
                if (currentPlayer == playerName)
                {
                    R21C5Text.color = Color.blue;
                }
                else
                {
                    R21C5Text.color = Color.red;
                }
                R21C5Text.text = board[20, 4].ToString();
                R21C5H.gameObject.SetActive(true);
                if (board[20, 4] == 20)
                {
                    R21C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 21)
            {
                if (currentPlayer == playerName)
                {
                    R22C5Text.color = Color.blue;
                }
                else
                {
                    R22C5Text.color = Color.red;
                }
                R22C5Text.text = board[21, 4].ToString();
                R22C5H.gameObject.SetActive(true);
                if (board[21, 4] == 20)
                {
                    R22C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 22)
            {
                if (currentPlayer == playerName)
                {
                    R23C5Text.color = Color.blue;
                }
                else
                {
                    R23C5Text.color = Color.red;
                }
                R23C5Text.text = board[22, 4].ToString();
                R23C5H.gameObject.SetActive(true);
                if (board[22, 4] == 20)
                {
                    R23C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 23)
            {
                if (currentPlayer == playerName)
                {
                    R24C5Text.color = Color.blue;
                }
                else
                {
                    R24C5Text.color = Color.red;
                }
                R24C5Text.text = board[23, 4].ToString();
                R24C5H.gameObject.SetActive(true);
                if (board[23, 4] == 20)
                {
                    R24C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 24)
            {
                if (currentPlayer == playerName)
                {
                    R25C5Text.color = Color.blue;
                }
                else
                {
                    R25C5Text.color = Color.red;
                }
                R25C5Text.text = board[24, 4].ToString();
                R25C5H.gameObject.SetActive(true);
                if (board[24, 4] == 20)
                {
                    R25C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 25)
            {
                if (currentPlayer == playerName)
                {
                    R26C5Text.color = Color.blue;
                }
                else
                {
                    R26C5Text.color = Color.red;
                }
                R26C5Text.text = board[25, 4].ToString();
                R26C5H.gameObject.SetActive(true);
                if (board[25, 4] == 20)
                {
                    R26C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 26)
            {
                if (currentPlayer == playerName)
                {
                    R27C5Text.color = Color.blue;
                }
                else
                {
                    R27C5Text.color = Color.red;
                }
                R27C5Text.text = board[26, 4].ToString();
                R27C5H.gameObject.SetActive(true);
                if (board[26, 4] == 20)
                {
                    R27C5MaxH.gameObject.SetActive(true);
                }
            }
            else if (row == 27)
            {
                if (currentPlayer == playerName)
                {
                    R28C5Text.color = Color.blue;
                }
                else
                {
                    R28C5Text.color = Color.red;
                }
                // Row 27 is the last row drawn for column 4.
                R28C5Text.text = board[27, 4].ToString();
                R28C5H.gameObject.SetActive(true);
                if (board[27, 4] == 20)
                {
                    R28C5MaxH.gameObject.SetActive(true);
                }
            }
            // Records the new row for column 4, so the next click there moves the value from it.
            icRow = row;
        }

        // Reached only by clicks that passed the early returns. By this point board, valueOwner
        // and the tracked row already reflect the move, and this call gets the row that now holds
        // the value.
        RowValueChange(row, col);
        // True only after a move. For a first placement nothing was vacated, so one call is
        // enough.
        if (whereOldWas != -1)
        {
            // Runs after the call for the new row, with the old row's board cell and owner already
            // set to 0. In the row 5 to row 9 example this is RowValueChange(5, col).
            RowValueChange(whereOldWas, col);
        }

        // Only a click made while it is the local player's turn goes further. A click applied for
        // the other side stops after the board and row updates.
        if (currentPlayer == playerName)
        {
            // Called after both RowValueChange calls, so it runs against the updated board.
            DisplayRollCheatOrDone();
            // With botPlaying set, nothing is sent over the network.
            if (!botPlaying)
            {
                // Log line that shows the move was reported rather than skipped for bot play.
                UnityEngine.Debug.Log("Calling MyPlayer.instance.CmdPlayedValue");
                // Sends the same playerName, row and col that were just applied locally, so the
                // same click can be applied elsewhere.
                MyPlayer.instance.CmdPlayedValue(playerName, row, col);
            }
        }
    }
}

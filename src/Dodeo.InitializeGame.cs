/*
 * Resets a Dodeo game to its opening state in one pass, driven by the shared HandConfiguration
 * field. The counters go first: roll, free and cheat for both sides, then the turn counter and its
 * configuration-dependent limit, the per-die rolls and rows, and the choice flags. The board,
 * valueOwner, valueStolen and points arrays are cleared next. Labels are then rewritten for the
 * configuration, and the four rows after its last label are blanked and hidden. Last, every
 * per-row and per-cell overlay, colour marker and total overlay across all 28 rows is switched
 * off, and both player totals are emptied.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Linq;
using Random = UnityEngine.Random;
using System;
using Mirror;
using UnityEngine.Assertions;
using UnityEngine.SceneManagement;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Puts every counter, flag, score array and board object back to its start state for the
    /// chosen HandConfiguration. HandConfiguration is read here to pick the turn limit and labels,
    /// so it must be set before this runs.
    /// </summary>
    private void InitializeGame()
    {
        // Writes one line to the Unity console on every call, so the log shows each reset,
        // including repeated resets within one session.
        Debug.Log("InitializeGame");

        //Initializing Score variables
        rollCount = 0;
        // Rolls start at 0 against a limit of 2.
        rollLimit = 2;

        // Free counters for both sides start at 0 against a shared limit of 3.
        freeCount = 0;
        oFreeCount = 0;
        freeLimit = 3;

        // Cheat counters for both sides start at 0, so none are carried over from the last game.
        cheatCount = 0;
        oCheatCount = 0;

        // Turns are numbered from 1, while the roll, free and cheat counters start at 0.
        turnCount = 1;

        // The turn limit equals the number of labelled rows set further down for the same
        // configuration. MaxQ labels R01–R06 and gets 6, Easy labels R01–R10 and gets 10, Medium
        // and Original label R01–R12 and get 12, Hard labels R01–R14 and gets 14, and All labels
        // R01–R24 and gets 24. Change a limit and its label list together, or the two counts will
        // disagree. A configuration value that matches none of these branches leaves turnLimit at
        // whatever it held before this call.
        if (HandConfiguration == HandConfigurationType.MaxQ)
        {
            turnLimit = 6;
        }
        else if (HandConfiguration == HandConfigurationType.Easy)
        {
            turnLimit = 10;
        }
        else if (HandConfiguration == HandConfigurationType.Medium)
        {
            // Medium's 12 is tested before Original's. Each branch tests for equality, so at most
            // one can match, and the order of the branches does not change which limit is chosen.
            turnLimit = 12;
        }
        else if (HandConfiguration == HandConfigurationType.Original)
        {
            // Original and Medium are separate branches that both set 12. Changing one leaves the
            // other as it is, and each must still agree with its own twelve labels further down.
            turnLimit = 12;
        }
        else if (HandConfiguration == HandConfigurationType.Hard)
        {
            turnLimit = 14;
        }
        else if (HandConfiguration == HandConfigurationType.All)
        {
            // All is the largest configuration at 24, yet the board arrays and the scoresheet
            // objects run to row 28. Even this configuration leaves rows 25–28 unlabelled, and its
            // branch below hides them.
            turnLimit = 24;
        }

        // The o-prefixed counters are the other side's copies of the counters reset at the top. No
        // o-prefixed roll limit or free limit is set anywhere in this method.
        oRollCount = 0;
        // oFreeCount and oCheatCount were already set to 0 near the top, and these lines store 0
        // again. Either way both end at 0 when the method returns.
        oFreeCount = 0;
        oCheatCount = 0;

        // Each per-die roll value goes back to 0 before the new game.
        tetraRoll = 0;
        // Five roll fields, one per die name, match the five diePlayed entries cleared further
        // down and the five board columns. Zero is the cleared value for a roll, while the
        // matching row fields below use -1.
        cubicRoll = 0;
        ocRoll = 0;
        dodecRoll = 0;
        icRoll = 0;

        // Rows are reset to -1 rather than 0 because 0 is a real row index into board. -1 marks
        // "no row yet", so it has to be checked before it is used as an index.
        tetraRow = -1;
        cubicRow = -1;
        ocRow = -1;
        dodecRow = -1;
        // Each die name has one roll field and one row field, and both are reset here. A new die
        // would need a roll reset to 0, a row reset to -1, and a sixth diePlayed entry.
        icRow = -1;

        // Each flag goes false together with its o-prefixed counterpart, so neither side starts
        // with a choice left over from the last game.
        oAdd2Hands = false;
        // Each flag is written exactly once with false, and nothing between here and the end of
        // the group reads them. The order within the group therefore makes no difference.
        oRollDoOver = false;
        oTurnDoOver = false;
        // botAdded2Hands is reset together with add2Hands and oAdd2Hands, so all three hand-adding
        // flags start false at the same moment that handsAdded starts at 0 just below.
        botAdded2Hands = false;
        add2Hands = false;
        rollDoOver = false;
        turnDoOver = false;

        // No hands have been added at the start of a game.
        handsAdded = 0;

        // RepositionTotals runs after the counters, rolls, rows and flags are reset. It runs
        // before board, valueOwner, valueStolen and points are cleared and before the labels
        // change. Any of those it reads still holds the previous game's values at this point, so
        // moving the call below the loops would change what it sees.
        RepositionTotals();

        // Cleared here so a disconnect from the last game does not carry into the new one.
        opponentDisconnect = false;

        //Let all the dice be played again
        for (int i = 0; i < 5; i++)
        {
            // Five entries, one per die, all set back to unplayed.
            diePlayed[i] = false;
        }

        //For every score in the game, there is:
        //an owner, a value, any bonus to deduct (steal, shutout), and a phase or progress. 

        //Set the array that results are assigned to.
        for (int row = 0; row < 28; row++)
        for (int col = 0; col < 5; col++)
        {
            // board and valueOwner are walked as 28 rows by 5 columns, the same grid as the
            // R01–R28 and C1–C5 objects. 0 is the cleared value for both a score and its owner.
            board[row, col] = 0;
            // valueOwner is cleared in the same pass as board, so every cell starts with score 0
            // and owner 0 together, and no cell is left with an old owner over a cleared score.
            // The grid is 28 × 5, which gives 140 cells.
            valueOwner[row, col] = 0;
        }

        // slot runs from 0 to 9 and j from 0 to 1, so 10 × 2 = 20 entries are set to -1.
        // valueStolen must be declared at least [10, 2], or this loop throws
        // IndexOutOfRangeException at game start.
        for (int slot = 0; slot < 10; slot++)
        for (int j = 0; j < 2; j++)
        {
            // Stolen records are cleared to -1, not to 0 as board and valueOwner are. Code reading
            // valueStolen must take -1 as "no record". This array is walked as 10 by 2, a
            // different shape from the 28 by 5 board.
            valueStolen[slot, j] = -1;
        }

        //Set the summary results point totals
        for (int row = 0; row <= 28; row++)
        for (int col = 0; col <= 1; col++)
        {
            // Both bounds use <=, so this loop writes 29 rows by 2 columns, one row more than
            // board. points must be declared at least [29, 2], or game start throws
            // IndexOutOfRangeException.
            points[row, col] = 0;
        }        
        // SetUnownedButtonsActive is called with false only after every array has been cleared, so
        // valueOwner holds 0 in each of its 140 cells when it runs. It also runs before any label
        // is rewritten or any row is hidden below.
        SetUnownedButtonsActive(false);

        // The help and notification buttons start hidden.
        HelpButton.gameObject.SetActive(false);
        NotificationButton.gameObject.SetActive(false);

        //Hide all the RR-0 Objects
        BoardHilite.gameObject.SetActive(true);        
        // The P1 and P2 highlights and the P1 winner and loser marks start hidden. BoardHilite,
        // just above, is the one object in this group switched on.
        P1Hilite.gameObject.SetActive(false);
        P2Hilite.gameObject.SetActive(false);
        P1WinnerHilite.gameObject.SetActive(false);
        P1LoserHilite.gameObject.SetActive(false);

        // Change the text on the game layout to match the style of game being played.
        if (HandConfiguration == HandConfigurationType.All)
        {
            // All uses 24 labels. Rows 25–28 have both label texts blanked and their five cells
            // hidden. Every branch that trims the sheet does this to exactly the four rows after
            // its last label.
            R01L.text = "Max";
            // The same hand name can sit on a different row in each configuration. For example,
            // Even is R05 here, R02 in Original, R04 in Medium, R03 in Easy and R03 in Hard. Code
            // that maps a row to a hand must check HandConfiguration first.
            R02L.text = "Mean";
            R03L.text = "Min";
            R04L.text = "Tetra";
            R05L.text = "Even";
            R06L.text = "Odd";
            R07L.text = "E&O";
            R08L.text = "Boat";
            R09L.text = "2 Pair";
            R10L.text = "5 oak";
            R11L.text = "4 oak";
            R12L.text = "3 oak";
            R13L.text = "2 oak";
            // None oak and None iar close the oak and iar runs in this list. Hard uses both, while
            // Original, Medium, Easy and MaxQ use neither.
            R14L.text = "None oak";
            R15L.text = "5 iar";
            R16L.text = "4 iar";
            R17L.text = "3 iar";
            R18L.text = "2 iar";
            R19L.text = "None iar";
            // R20–R24 hold No Dice and the four No entries. Only All labels all five. Original and
            // Medium keep just No 1's at R12, Easy keeps No Dice and No 4's, and Hard keeps only
            // No Dice.
            R20L.text = "No Dice";
            R21L.text = "No 4's";
            R22L.text = "No 3's";
            R23L.text = "No 2's";
            R24L.text = "No 1's";
            // The labels are emptied, not hidden. R25L and R25R keep their active state and simply
            // show nothing, while the five cells of each trimmed row are hidden separately just
            // below.
            R25L.text = "";
            R25R.text = "";
            R26L.text = "";
            R26R.text = "";
            R27L.text = "";
            R27R.text = "";
            R28L.text = "";
            R28R.text = "";

            //ShutOut Hiding
            R25C1.gameObject.SetActive(false);
            R25C2.gameObject.SetActive(false);
            R25C3.gameObject.SetActive(false);
            R25C4.gameObject.SetActive(false);
            R25C5.gameObject.SetActive(false);
            R26C1.gameObject.SetActive(false);
            R26C2.gameObject.SetActive(false);
            R26C3.gameObject.SetActive(false);
            R26C4.gameObject.SetActive(false);
            R26C5.gameObject.SetActive(false);
            R27C1.gameObject.SetActive(false);
            R27C2.gameObject.SetActive(false);
            R27C3.gameObject.SetActive(false);
            R27C4.gameObject.SetActive(false);
            R27C5.gameObject.SetActive(false);
            R28C1.gameObject.SetActive(false);
            R28C2.gameObject.SetActive(false);
            R28C3.gameObject.SetActive(false);
            R28C4.gameObject.SetActive(false);
            R28C5.gameObject.SetActive(false);
        }
        else if (HandConfiguration == HandConfigurationType.Original)
        {
            // Original has 12 labels for its 12 turns, so rows 13–16 are blanked and hidden.
            R01L.text = "Max";
            // Original opens with Max as All does, but it skips Mean, Min and Tetra. From R02
            // onward its rows therefore name different hands than the same rows in All.
            R02L.text = "Even";
            R03L.text = "Odd";
            R04L.text = "Boat";
            R05L.text = "2 Pair";
            R06L.text = "4 oak";
            R07L.text = "3 oak";
            R08L.text = "2 oak";
            R09L.text = "5 iar";
            R10L.text = "4 iar";
            R11L.text = "3 iar";
            R12L.text = "No 1's";
            // The blanking starts at R13 because Original's labels end at R12, and it runs four
            // rows to R16. Rows 17–28 are not written by this branch, neither their text nor their
            // cells.
            R13L.text = "";
            R13R.text = "";
            R14L.text = "";
            R14R.text = "";
            R15L.text = "";
            R15R.text = "";
            R16L.text = "";
            R16R.text = "";

            // Clean up the unused rows on this score sheet
            R13C1.gameObject.SetActive(false);
            R13C2.gameObject.SetActive(false);
            R13C3.gameObject.SetActive(false);
            R13C4.gameObject.SetActive(false);
            R13C5.gameObject.SetActive(false);
            R14C1.gameObject.SetActive(false);
            R14C2.gameObject.SetActive(false);
            R14C3.gameObject.SetActive(false);
            R14C4.gameObject.SetActive(false);
            R14C5.gameObject.SetActive(false);
            R15C1.gameObject.SetActive(false);
            R15C2.gameObject.SetActive(false);
            R15C3.gameObject.SetActive(false);
            R15C4.gameObject.SetActive(false);
            R15C5.gameObject.SetActive(false);
            R16C1.gameObject.SetActive(false);
            R16C2.gameObject.SetActive(false);
            R16C3.gameObject.SetActive(false);
            R16C4.gameObject.SetActive(false);
            R16C5.gameObject.SetActive(false);
        }
        else if (HandConfiguration == HandConfigurationType.Easy)
        {
            // Easy sets ten labels to match its ten turns. This branch blanks no label text and
            // hides no cells.
            R01L.text = "Mean";
            // Easy's first label is Mean rather than Max. It is the only configuration here that
            // does not open with Max.
            R02L.text = "Tetra";
            R03L.text = "Even";
            R04L.text = "2 Pair";
            R05L.text = "3 oak";
            R06L.text = "2 oak";
            R07L.text = "3 iar";
            R08L.text = "2 iar";
            R09L.text = "No Dice";
            // Easy stops at R10, which matches its turn limit of 10. In this branch, rows R11
            // onward keep whatever text and active state they had when the method was called.
            R10L.text = "No 4's";
        }
        else if (HandConfiguration == HandConfigurationType.Medium)
        {
            // Medium trims the same rows as Original, 13–16, and has the same 12 turns. Only the
            // hands named on its labels differ.
            R01L.text = "Max";
            // Compared with Original, Medium adds Mean, Min and 2 iar and drops Odd, Boat and 5
            // iar. Three go in and three go out, so the count stays at 12 and matches turnLimit.
            R02L.text = "Mean";
            R03L.text = "Min";
            R04L.text = "Even";
            R05L.text = "2 Pair";
            R06L.text = "4 oak";
            R07L.text = "3 oak";
            R08L.text = "2 oak";
            R09L.text = "4 iar";
            R10L.text = "3 iar";
            R11L.text = "2 iar";
            R12L.text = "No 1's";
            // These blanking lines are identical to Original's. A change to the trimmed range for
            // one of these configurations needs the same change in the other as long as both keep
            // 12 turns.
            R13L.text = "";
            R13R.text = "";
            R14L.text = "";
            R14R.text = "";
            R15L.text = "";
            R15R.text = "";
            R16L.text = "";
            R16R.text = "";

            // Clean up the unused rows on this score sheet
            R13C1.gameObject.SetActive(false);
            R13C2.gameObject.SetActive(false);
            R13C3.gameObject.SetActive(false);
            R13C4.gameObject.SetActive(false);
            R13C5.gameObject.SetActive(false);
            R14C1.gameObject.SetActive(false);
            R14C2.gameObject.SetActive(false);
            R14C3.gameObject.SetActive(false);
            R14C4.gameObject.SetActive(false);
            R14C5.gameObject.SetActive(false);
            R15C1.gameObject.SetActive(false);
            R15C2.gameObject.SetActive(false);
            R15C3.gameObject.SetActive(false);
            R15C4.gameObject.SetActive(false);
            R15C5.gameObject.SetActive(false);
            R16C1.gameObject.SetActive(false);
            R16C2.gameObject.SetActive(false);
            R16C3.gameObject.SetActive(false);
            R16C4.gameObject.SetActive(false);
            R16C5.gameObject.SetActive(false);
        }
        else if (HandConfiguration == HandConfigurationType.Hard)
        {
            // Hard uses 14 labels, so rows 15–18 are the ones blanked and hidden.
            R01L.text = "Max";
            // Hard's list runs from Max and Min through Even, Odd, E&O, Boat and 2 Pair to the oak
            // and iar extremes, ending with No Dice. It has no Mean, no 3 oak, 2 oak, 3 iar or 2
            // iar, and none of the No 4's to No 1's entries.
            R02L.text = "Min";
            R03L.text = "Even";
            R04L.text = "Odd";
            R05L.text = "E&O";
            R06L.text = "Boat";
            R07L.text = "2 Pair";
            R08L.text = "5 oak";
            R09L.text = "4 oak";
            R10L.text = "None oak";
            R11L.text = "5 iar";
            R12L.text = "4 iar";
            R13L.text = "None iar";
            R14L.text = "No Dice";
            // R15 is the first row after Hard's fourteen labels, so the blanking starts there and
            // runs four rows to R18.
            R15L.text = "";
            R15R.text = "";
            R16L.text = "";
            R16R.text = "";
            R17L.text = "";
            R17R.text = "";
            R18L.text = "";
            R18R.text = "";

            // Clean up the unused rows on this score sheet
            R15C1.gameObject.SetActive(false);
            R15C2.gameObject.SetActive(false);
            R15C3.gameObject.SetActive(false);
            R15C4.gameObject.SetActive(false);
            R15C5.gameObject.SetActive(false);
            R16C1.gameObject.SetActive(false);
            R16C2.gameObject.SetActive(false);
            R16C3.gameObject.SetActive(false);
            R16C4.gameObject.SetActive(false);
            R16C5.gameObject.SetActive(false);
            R17C1.gameObject.SetActive(false);
            R17C2.gameObject.SetActive(false);
            R17C3.gameObject.SetActive(false);
            R17C4.gameObject.SetActive(false);
            R17C5.gameObject.SetActive(false);
            R18C1.gameObject.SetActive(false);
            R18C2.gameObject.SetActive(false);
            R18C3.gameObject.SetActive(false);
            R18C4.gameObject.SetActive(false);
            R18C5.gameObject.SetActive(false);
        }
        else if (HandConfiguration == HandConfigurationType.MaxQ)
        {
            // MaxQ is the shortest sheet, with 6 labels for 6 turns. Rows 07–10 are blanked and
            // hidden.
            R01L.text = "Max";
            // M.Odd and M.E&O appear only in MaxQ. No other branch writes these two texts, and
            // All's full list does not contain them.
            R02L.text = "M.Odd";
            R03L.text = "M.E&O";
            R04L.text = "Boat";
            R05L.text = "5 oak";
            R06L.text = "5 iar";
            // Blanking begins at R07 because MaxQ's six labels end at R06, and it covers the same
            // four-row span as the other trimming branches.
            R07L.text = "";
            R07R.text = "";
            R08L.text = "";
            R08R.text = "";
            R09L.text = "";
            R09R.text = "";
            R10L.text = "";
            R10R.text = "";

            // Clean up the unused rows on this score sheet
            R07C1.gameObject.SetActive(false);
            R07C2.gameObject.SetActive(false);
            R07C3.gameObject.SetActive(false);
            R07C4.gameObject.SetActive(false);
            R07C5.gameObject.SetActive(false);
            R08C1.gameObject.SetActive(false);
            R08C2.gameObject.SetActive(false);
            R08C3.gameObject.SetActive(false);
            R08C4.gameObject.SetActive(false);
            R08C5.gameObject.SetActive(false);
            R09C1.gameObject.SetActive(false);
            R09C2.gameObject.SetActive(false);
            R09C3.gameObject.SetActive(false);
            R09C4.gameObject.SetActive(false);
            R09C5.gameObject.SetActive(false);
            R10C1.gameObject.SetActive(false);
            R10C2.gameObject.SetActive(false);
            R10C3.gameObject.SetActive(false);
            R10C4.gameObject.SetActive(false);
            // After this block MaxQ shows six labelled rows. Rows 11–28 are not written by this
            // branch and keep the text and active state they had before the call.
            R10C5.gameObject.SetActive(false);
        }

        //Of all the Objects on the game screen these are the ones that appear when something 
        //is selected/pressed/moused over, etc. - (Usually hidden)

        //P#C# Highlights//Make sure the current player is properly represented
        R01H1.gameObject.SetActive(false);
        // Every highlight layer below is switched off for all 28 rows, whatever the configuration.
        // This includes rows the branches above have just hidden, so no highlight from a previous
        // game survives into the new one.
        R02H1.gameObject.SetActive(false);
        R03H1.gameObject.SetActive(false);
        R04H1.gameObject.SetActive(false);
        R05H1.gameObject.SetActive(false);
        R06H1.gameObject.SetActive(false);
        R07H1.gameObject.SetActive(false);
        R08H1.gameObject.SetActive(false);
        R09H1.gameObject.SetActive(false);
        R10H1.gameObject.SetActive(false);
        R11H1.gameObject.SetActive(false);
        R12H1.gameObject.SetActive(false);
        R13H1.gameObject.SetActive(false);
        R14H1.gameObject.SetActive(false);
        R15H1.gameObject.SetActive(false);
        R16H1.gameObject.SetActive(false);
        R17H1.gameObject.SetActive(false);
        R18H1.gameObject.SetActive(false);
        R19H1.gameObject.SetActive(false);
        R20H1.gameObject.SetActive(false);
        R21H1.gameObject.SetActive(false);
        R22H1.gameObject.SetActive(false);
        R23H1.gameObject.SetActive(false);
        R24H1.gameObject.SetActive(false);
        R25H1.gameObject.SetActive(false);
        R26H1.gameObject.SetActive(false);
        R27H1.gameObject.SetActive(false);
        // R28H1 is the last of 28 H1 objects, one per row with no column part in the name. The H2
        // layer that follows has the same 28-row shape.
        R28H1.gameObject.SetActive(false);

        // P#C# Highlights2
        R01H2.gameObject.SetActive(false);
        // H2 is a second per-row highlight with the same R01–R28 naming as H1. Both layers are
        // cleared here, so neither shows at game start.
        R02H2.gameObject.SetActive(false);
        R03H2.gameObject.SetActive(false);
        R04H2.gameObject.SetActive(false);
        R05H2.gameObject.SetActive(false);
        R06H2.gameObject.SetActive(false);
        R07H2.gameObject.SetActive(false);
        R08H2.gameObject.SetActive(false);
        R09H2.gameObject.SetActive(false);
        R10H2.gameObject.SetActive(false);
        R11H2.gameObject.SetActive(false);
        R12H2.gameObject.SetActive(false);
        R13H2.gameObject.SetActive(false);
        R14H2.gameObject.SetActive(false);
        R15H2.gameObject.SetActive(false);
        R16H2.gameObject.SetActive(false);
        R17H2.gameObject.SetActive(false);
        R18H2.gameObject.SetActive(false);
        R19H2.gameObject.SetActive(false);
        R20H2.gameObject.SetActive(false);
        R21H2.gameObject.SetActive(false);
        R22H2.gameObject.SetActive(false);
        R23H2.gameObject.SetActive(false);
        R24H2.gameObject.SetActive(false);
        R25H2.gameObject.SetActive(false);
        R26H2.gameObject.SetActive(false);
        R27H2.gameObject.SetActive(false);
        R28H2.gameObject.SetActive(false);

        // State and Color Changes
        R01C1MaxH.gameObject.SetActive(false);
        // MaxH objects exist for every cell and are named R##C# like the score cells: 28 rows × 5
        // columns = 140 objects. All 140 are hidden, including those in rows that the
        // configuration branch has just hidden.
        R01C2MaxH.gameObject.SetActive(false);
        R01C3MaxH.gameObject.SetActive(false);
        R01C4MaxH.gameObject.SetActive(false);
        R01C5MaxH.gameObject.SetActive(false);
        R02C1MaxH.gameObject.SetActive(false);
        R02C2MaxH.gameObject.SetActive(false);
        R02C3MaxH.gameObject.SetActive(false);
        R02C4MaxH.gameObject.SetActive(false);
        R02C5MaxH.gameObject.SetActive(false);
        R03C1MaxH.gameObject.SetActive(false);
        R03C2MaxH.gameObject.SetActive(false);
        R03C3MaxH.gameObject.SetActive(false);
        R03C4MaxH.gameObject.SetActive(false);
        R03C5MaxH.gameObject.SetActive(false);
        R04C1MaxH.gameObject.SetActive(false);
        R04C2MaxH.gameObject.SetActive(false);
        R04C3MaxH.gameObject.SetActive(false);
        R04C4MaxH.gameObject.SetActive(false);
        R04C5MaxH.gameObject.SetActive(false);
        R05C1MaxH.gameObject.SetActive(false);
        R05C2MaxH.gameObject.SetActive(false);
        R05C3MaxH.gameObject.SetActive(false);
        R05C4MaxH.gameObject.SetActive(false);
        R05C5MaxH.gameObject.SetActive(false);
        R06C1MaxH.gameObject.SetActive(false);
        R06C2MaxH.gameObject.SetActive(false);
        R06C3MaxH.gameObject.SetActive(false);
        R06C4MaxH.gameObject.SetActive(false);
        R06C5MaxH.gameObject.SetActive(false);
        R07C1MaxH.gameObject.SetActive(false);
        R07C2MaxH.gameObject.SetActive(false);
        R07C3MaxH.gameObject.SetActive(false);
        R07C4MaxH.gameObject.SetActive(false);
        R07C5MaxH.gameObject.SetActive(false);
        R08C1MaxH.gameObject.SetActive(false);
        R08C2MaxH.gameObject.SetActive(false);
        R08C3MaxH.gameObject.SetActive(false);
        R08C4MaxH.gameObject.SetActive(false);
        R08C5MaxH.gameObject.SetActive(false);
        R09C1MaxH.gameObject.SetActive(false);
        R09C2MaxH.gameObject.SetActive(false);
        R09C3MaxH.gameObject.SetActive(false);
        R09C4MaxH.gameObject.SetActive(false);
        R09C5MaxH.gameObject.SetActive(false);
        R10C1MaxH.gameObject.SetActive(false);
        R10C2MaxH.gameObject.SetActive(false);
        R10C3MaxH.gameObject.SetActive(false);
        R10C4MaxH.gameObject.SetActive(false);
        R10C5MaxH.gameObject.SetActive(false);
        R11C1MaxH.gameObject.SetActive(false);
        R11C2MaxH.gameObject.SetActive(false);
        R11C3MaxH.gameObject.SetActive(false);
        R11C4MaxH.gameObject.SetActive(false);
        R11C5MaxH.gameObject.SetActive(false);
        R12C1MaxH.gameObject.SetActive(false);
        R12C2MaxH.gameObject.SetActive(false);
        R12C3MaxH.gameObject.SetActive(false);
        R12C4MaxH.gameObject.SetActive(false);
        R12C5MaxH.gameObject.SetActive(false);
        R13C1MaxH.gameObject.SetActive(false);
        R13C2MaxH.gameObject.SetActive(false);
        R13C3MaxH.gameObject.SetActive(false);
        R13C4MaxH.gameObject.SetActive(false);
        R13C5MaxH.gameObject.SetActive(false);
        R14C1MaxH.gameObject.SetActive(false);
        R14C2MaxH.gameObject.SetActive(false);
        R14C3MaxH.gameObject.SetActive(false);
        R14C4MaxH.gameObject.SetActive(false);
        R14C5MaxH.gameObject.SetActive(false);
        R15C1MaxH.gameObject.SetActive(false);
        R15C2MaxH.gameObject.SetActive(false);
        R15C3MaxH.gameObject.SetActive(false);
        R15C4MaxH.gameObject.SetActive(false);
        R15C5MaxH.gameObject.SetActive(false);
        R16C1MaxH.gameObject.SetActive(false);
        R16C2MaxH.gameObject.SetActive(false);
        R16C3MaxH.gameObject.SetActive(false);
        R16C4MaxH.gameObject.SetActive(false);
        R16C5MaxH.gameObject.SetActive(false);
        R17C1MaxH.gameObject.SetActive(false);
        R17C2MaxH.gameObject.SetActive(false);
        R17C3MaxH.gameObject.SetActive(false);
        R17C4MaxH.gameObject.SetActive(false);
        R17C5MaxH.gameObject.SetActive(false);
        R18C1MaxH.gameObject.SetActive(false);
        R18C2MaxH.gameObject.SetActive(false);
        R18C3MaxH.gameObject.SetActive(false);
        R18C4MaxH.gameObject.SetActive(false);
        R18C5MaxH.gameObject.SetActive(false);
        R19C1MaxH.gameObject.SetActive(false);
        R19C2MaxH.gameObject.SetActive(false);
        R19C3MaxH.gameObject.SetActive(false);
        R19C4MaxH.gameObject.SetActive(false);
        R19C5MaxH.gameObject.SetActive(false);
        R20C1MaxH.gameObject.SetActive(false);
        R20C2MaxH.gameObject.SetActive(false);
        R20C3MaxH.gameObject.SetActive(false);
        R20C4MaxH.gameObject.SetActive(false);
        R20C5MaxH.gameObject.SetActive(false);
        R21C1MaxH.gameObject.SetActive(false);
        R21C2MaxH.gameObject.SetActive(false);
        R21C3MaxH.gameObject.SetActive(false);
        R21C4MaxH.gameObject.SetActive(false);
        R21C5MaxH.gameObject.SetActive(false);
        R22C1MaxH.gameObject.SetActive(false);
        R22C2MaxH.gameObject.SetActive(false);
        R22C3MaxH.gameObject.SetActive(false);
        R22C4MaxH.gameObject.SetActive(false);
        R22C5MaxH.gameObject.SetActive(false);
        R23C1MaxH.gameObject.SetActive(false);
        R23C2MaxH.gameObject.SetActive(false);
        R23C3MaxH.gameObject.SetActive(false);
        R23C4MaxH.gameObject.SetActive(false);
        R23C5MaxH.gameObject.SetActive(false);
        R24C1MaxH.gameObject.SetActive(false);
        R24C2MaxH.gameObject.SetActive(false);
        R24C3MaxH.gameObject.SetActive(false);
        R24C4MaxH.gameObject.SetActive(false);
        R24C5MaxH.gameObject.SetActive(false);
        R25C1MaxH.gameObject.SetActive(false);
        R25C2MaxH.gameObject.SetActive(false);
        R25C3MaxH.gameObject.SetActive(false);
        R25C4MaxH.gameObject.SetActive(false);
        R25C5MaxH.gameObject.SetActive(false);
        R26C1MaxH.gameObject.SetActive(false);
        R26C2MaxH.gameObject.SetActive(false);
        R26C3MaxH.gameObject.SetActive(false);
        R26C4MaxH.gameObject.SetActive(false);
        R26C5MaxH.gameObject.SetActive(false);
        R27C1MaxH.gameObject.SetActive(false);
        R27C2MaxH.gameObject.SetActive(false);
        R27C3MaxH.gameObject.SetActive(false);
        R27C4MaxH.gameObject.SetActive(false);
        R27C5MaxH.gameObject.SetActive(false);
        R28C1MaxH.gameObject.SetActive(false);
        R28C2MaxH.gameObject.SetActive(false);
        R28C3MaxH.gameObject.SetActive(false);
        R28C4MaxH.gameObject.SetActive(false);
        R28C5MaxH.gameObject.SetActive(false);
        // StealH uses the same 28 × 5 layout, so this is another 140 objects. With valueStolen
        // already reset to -1, the game starts with no steal marker shown and no steal recorded.
        R01C1StealH.gameObject.SetActive(false);
        R01C2StealH.gameObject.SetActive(false);
        R01C3StealH.gameObject.SetActive(false);
        R01C4StealH.gameObject.SetActive(false);
        R01C5StealH.gameObject.SetActive(false);
        R02C1StealH.gameObject.SetActive(false);
        R02C2StealH.gameObject.SetActive(false);
        R02C3StealH.gameObject.SetActive(false);
        R02C4StealH.gameObject.SetActive(false);
        R02C5StealH.gameObject.SetActive(false);
        R03C1StealH.gameObject.SetActive(false);
        R03C2StealH.gameObject.SetActive(false);
        R03C3StealH.gameObject.SetActive(false);
        R03C4StealH.gameObject.SetActive(false);
        R03C5StealH.gameObject.SetActive(false);
        R04C1StealH.gameObject.SetActive(false);
        R04C2StealH.gameObject.SetActive(false);
        R04C3StealH.gameObject.SetActive(false);
        R04C4StealH.gameObject.SetActive(false);
        R04C5StealH.gameObject.SetActive(false);
        R05C1StealH.gameObject.SetActive(false);
        R05C2StealH.gameObject.SetActive(false);
        R05C3StealH.gameObject.SetActive(false);
        R05C4StealH.gameObject.SetActive(false);
        R05C5StealH.gameObject.SetActive(false);
        R06C1StealH.gameObject.SetActive(false);
        R06C2StealH.gameObject.SetActive(false);
        R06C3StealH.gameObject.SetActive(false);
        R06C4StealH.gameObject.SetActive(false);
        R06C5StealH.gameObject.SetActive(false);
        R07C1StealH.gameObject.SetActive(false);
        R07C2StealH.gameObject.SetActive(false);
        R07C3StealH.gameObject.SetActive(false);
        R07C4StealH.gameObject.SetActive(false);
        R07C5StealH.gameObject.SetActive(false);
        R08C1StealH.gameObject.SetActive(false);
        R08C2StealH.gameObject.SetActive(false);
        R08C3StealH.gameObject.SetActive(false);
        R08C4StealH.gameObject.SetActive(false);
        R08C5StealH.gameObject.SetActive(false);
        R09C1StealH.gameObject.SetActive(false);
        R09C2StealH.gameObject.SetActive(false);
        R09C3StealH.gameObject.SetActive(false);
        R09C4StealH.gameObject.SetActive(false);
        R09C5StealH.gameObject.SetActive(false);
        R10C1StealH.gameObject.SetActive(false);
        R10C2StealH.gameObject.SetActive(false);
        R10C3StealH.gameObject.SetActive(false);
        R10C4StealH.gameObject.SetActive(false);
        R10C5StealH.gameObject.SetActive(false);
        R11C1StealH.gameObject.SetActive(false);
        R11C2StealH.gameObject.SetActive(false);
        R11C3StealH.gameObject.SetActive(false);
        R11C4StealH.gameObject.SetActive(false);
        R11C5StealH.gameObject.SetActive(false);
        R12C1StealH.gameObject.SetActive(false);
        R12C2StealH.gameObject.SetActive(false);
        R12C3StealH.gameObject.SetActive(false);
        R12C4StealH.gameObject.SetActive(false);
        R12C5StealH.gameObject.SetActive(false);
        R13C1StealH.gameObject.SetActive(false);
        R13C2StealH.gameObject.SetActive(false);
        R13C3StealH.gameObject.SetActive(false);
        R13C4StealH.gameObject.SetActive(false);
        R13C5StealH.gameObject.SetActive(false);
        R14C1StealH.gameObject.SetActive(false);
        R14C2StealH.gameObject.SetActive(false);
        R14C3StealH.gameObject.SetActive(false);
        R14C4StealH.gameObject.SetActive(false);
        R14C5StealH.gameObject.SetActive(false);
        R15C1StealH.gameObject.SetActive(false);
        R15C2StealH.gameObject.SetActive(false);
        R15C3StealH.gameObject.SetActive(false);
        R15C4StealH.gameObject.SetActive(false);
        R15C5StealH.gameObject.SetActive(false);
        R16C1StealH.gameObject.SetActive(false);
        R16C2StealH.gameObject.SetActive(false);
        R16C3StealH.gameObject.SetActive(false);
        R16C4StealH.gameObject.SetActive(false);
        R16C5StealH.gameObject.SetActive(false);
        R17C1StealH.gameObject.SetActive(false);
        R17C2StealH.gameObject.SetActive(false);
        R17C3StealH.gameObject.SetActive(false);
        R17C4StealH.gameObject.SetActive(false);
        R17C5StealH.gameObject.SetActive(false);
        R18C1StealH.gameObject.SetActive(false);
        R18C2StealH.gameObject.SetActive(false);
        R18C3StealH.gameObject.SetActive(false);
        R18C4StealH.gameObject.SetActive(false);
        R18C5StealH.gameObject.SetActive(false);
        R19C1StealH.gameObject.SetActive(false);
        R19C2StealH.gameObject.SetActive(false);
        R19C3StealH.gameObject.SetActive(false);
        R19C4StealH.gameObject.SetActive(false);
        R19C5StealH.gameObject.SetActive(false);
        R20C1StealH.gameObject.SetActive(false);
        R20C2StealH.gameObject.SetActive(false);
        R20C3StealH.gameObject.SetActive(false);
        R20C4StealH.gameObject.SetActive(false);
        R20C5StealH.gameObject.SetActive(false);
        R21C1StealH.gameObject.SetActive(false);
        R21C2StealH.gameObject.SetActive(false);
        R21C3StealH.gameObject.SetActive(false);
        R21C4StealH.gameObject.SetActive(false);
        R21C5StealH.gameObject.SetActive(false);
        R22C1StealH.gameObject.SetActive(false);
        R22C2StealH.gameObject.SetActive(false);
        R22C3StealH.gameObject.SetActive(false);
        R22C4StealH.gameObject.SetActive(false);
        R22C5StealH.gameObject.SetActive(false);
        R23C1StealH.gameObject.SetActive(false);
        R23C2StealH.gameObject.SetActive(false);
        R23C3StealH.gameObject.SetActive(false);
        R23C4StealH.gameObject.SetActive(false);
        R23C5StealH.gameObject.SetActive(false);
        R24C1StealH.gameObject.SetActive(false);
        R24C2StealH.gameObject.SetActive(false);
        R24C3StealH.gameObject.SetActive(false);
        R24C4StealH.gameObject.SetActive(false);
        R24C5StealH.gameObject.SetActive(false);
        R25C1StealH.gameObject.SetActive(false);
        R25C2StealH.gameObject.SetActive(false);
        R25C3StealH.gameObject.SetActive(false);
        R25C4StealH.gameObject.SetActive(false);
        R25C5StealH.gameObject.SetActive(false);
        R26C1StealH.gameObject.SetActive(false);
        R26C2StealH.gameObject.SetActive(false);
        R26C3StealH.gameObject.SetActive(false);
        R26C4StealH.gameObject.SetActive(false);
        R26C5StealH.gameObject.SetActive(false);
        R27C1StealH.gameObject.SetActive(false);
        R27C2StealH.gameObject.SetActive(false);
        R27C3StealH.gameObject.SetActive(false);
        R27C4StealH.gameObject.SetActive(false);
        R27C5StealH.gameObject.SetActive(false);
        R28C1StealH.gameObject.SetActive(false);
        R28C2StealH.gameObject.SetActive(false);
        R28C3StealH.gameObject.SetActive(false);
        R28C4StealH.gameObject.SetActive(false);
        R28C5StealH.gameObject.SetActive(false);

        // Gray out for controlled items
        R01C1H.gameObject.SetActive(false);
        // The H layer is the third per-cell overlay, again 140 objects from R01C1 to R28C5. After
        // this block every per-cell overlay (MaxH, StealH and H) is off for all 140 cells.
        R01C2H.gameObject.SetActive(false);
        R01C3H.gameObject.SetActive(false);
        R01C4H.gameObject.SetActive(false);
        R01C5H.gameObject.SetActive(false);
        R02C1H.gameObject.SetActive(false);
        R02C2H.gameObject.SetActive(false);
        R02C3H.gameObject.SetActive(false);
        R02C4H.gameObject.SetActive(false);
        R02C5H.gameObject.SetActive(false);
        R03C1H.gameObject.SetActive(false);
        R03C2H.gameObject.SetActive(false);
        R03C3H.gameObject.SetActive(false);
        R03C4H.gameObject.SetActive(false);
        R03C5H.gameObject.SetActive(false);
        R04C1H.gameObject.SetActive(false);
        R04C2H.gameObject.SetActive(false);
        R04C3H.gameObject.SetActive(false);
        R04C4H.gameObject.SetActive(false);
        R04C5H.gameObject.SetActive(false);
        R05C1H.gameObject.SetActive(false);
        R05C2H.gameObject.SetActive(false);
        R05C3H.gameObject.SetActive(false);
        R05C4H.gameObject.SetActive(false);
        R05C5H.gameObject.SetActive(false);
        R06C1H.gameObject.SetActive(false);
        R06C2H.gameObject.SetActive(false);
        R06C3H.gameObject.SetActive(false);
        R06C4H.gameObject.SetActive(false);
        R06C5H.gameObject.SetActive(false);
        R07C1H.gameObject.SetActive(false);
        R07C2H.gameObject.SetActive(false);
        R07C3H.gameObject.SetActive(false);
        R07C4H.gameObject.SetActive(false);
        R07C5H.gameObject.SetActive(false);
        R08C1H.gameObject.SetActive(false);
        R08C2H.gameObject.SetActive(false);
        R08C3H.gameObject.SetActive(false);
        R08C4H.gameObject.SetActive(false);
        R08C5H.gameObject.SetActive(false);
        R09C1H.gameObject.SetActive(false);
        R09C2H.gameObject.SetActive(false);
        R09C3H.gameObject.SetActive(false);
        R09C4H.gameObject.SetActive(false);
        R09C5H.gameObject.SetActive(false);
        R10C1H.gameObject.SetActive(false);
        R10C2H.gameObject.SetActive(false);
        R10C3H.gameObject.SetActive(false);
        R10C4H.gameObject.SetActive(false);
        R10C5H.gameObject.SetActive(false);
        R11C1H.gameObject.SetActive(false);
        R11C2H.gameObject.SetActive(false);
        R11C3H.gameObject.SetActive(false);
        R11C4H.gameObject.SetActive(false);
        R11C5H.gameObject.SetActive(false);
        R12C1H.gameObject.SetActive(false);
        R12C2H.gameObject.SetActive(false);
        R12C3H.gameObject.SetActive(false);
        R12C4H.gameObject.SetActive(false);
        R12C5H.gameObject.SetActive(false);
        R13C1H.gameObject.SetActive(false);
        R13C2H.gameObject.SetActive(false);
        R13C3H.gameObject.SetActive(false);
        R13C4H.gameObject.SetActive(false);
        R13C5H.gameObject.SetActive(false);
        R14C1H.gameObject.SetActive(false);
        R14C2H.gameObject.SetActive(false);
        R14C3H.gameObject.SetActive(false);
        R14C4H.gameObject.SetActive(false);
        R14C5H.gameObject.SetActive(false);
        R15C1H.gameObject.SetActive(false);
        R15C2H.gameObject.SetActive(false);
        R15C3H.gameObject.SetActive(false);
        R15C4H.gameObject.SetActive(false);
        R15C5H.gameObject.SetActive(false);
        R16C1H.gameObject.SetActive(false);
        R16C2H.gameObject.SetActive(false);
        R16C3H.gameObject.SetActive(false);
        R16C4H.gameObject.SetActive(false);
        R16C5H.gameObject.SetActive(false);
        R17C1H.gameObject.SetActive(false);
        R17C2H.gameObject.SetActive(false);
        R17C3H.gameObject.SetActive(false);
        R17C4H.gameObject.SetActive(false);
        R17C5H.gameObject.SetActive(false);
        R18C1H.gameObject.SetActive(false);
        R18C2H.gameObject.SetActive(false);
        R18C3H.gameObject.SetActive(false);
        R18C4H.gameObject.SetActive(false);
        R18C5H.gameObject.SetActive(false);
        R19C1H.gameObject.SetActive(false);
        R19C2H.gameObject.SetActive(false);
        R19C3H.gameObject.SetActive(false);
        R19C4H.gameObject.SetActive(false);
        R19C5H.gameObject.SetActive(false);
        R20C1H.gameObject.SetActive(false);
        R20C2H.gameObject.SetActive(false);
        R20C3H.gameObject.SetActive(false);
        R20C4H.gameObject.SetActive(false);
        R20C5H.gameObject.SetActive(false);
        R21C1H.gameObject.SetActive(false);
        R21C2H.gameObject.SetActive(false);
        R21C3H.gameObject.SetActive(false);
        R21C4H.gameObject.SetActive(false);
        R21C5H.gameObject.SetActive(false);
        R22C1H.gameObject.SetActive(false);
        R22C2H.gameObject.SetActive(false);
        R22C3H.gameObject.SetActive(false);
        R22C4H.gameObject.SetActive(false);
        R22C5H.gameObject.SetActive(false);
        R23C1H.gameObject.SetActive(false);
        R23C2H.gameObject.SetActive(false);
        R23C3H.gameObject.SetActive(false);
        R23C4H.gameObject.SetActive(false);
        R23C5H.gameObject.SetActive(false);
        R24C1H.gameObject.SetActive(false);
        R24C2H.gameObject.SetActive(false);
        R24C3H.gameObject.SetActive(false);
        R24C4H.gameObject.SetActive(false);
        R24C5H.gameObject.SetActive(false);
        R25C1H.gameObject.SetActive(false);
        R25C2H.gameObject.SetActive(false);
        R25C3H.gameObject.SetActive(false);
        R25C4H.gameObject.SetActive(false);
        R25C5H.gameObject.SetActive(false);
        R26C1H.gameObject.SetActive(false);
        R26C2H.gameObject.SetActive(false);
        R26C3H.gameObject.SetActive(false);
        R26C4H.gameObject.SetActive(false);
        R26C5H.gameObject.SetActive(false);
        R27C1H.gameObject.SetActive(false);
        R27C2H.gameObject.SetActive(false);
        R27C3H.gameObject.SetActive(false);
        R27C4H.gameObject.SetActive(false);
        R27C5H.gameObject.SetActive(false);
        R28C1H.gameObject.SetActive(false);
        R28C2H.gameObject.SetActive(false);
        R28C3H.gameObject.SetActive(false);
        R28C4H.gameObject.SetActive(false);
        R28C5H.gameObject.SetActive(false);

        // Colour markers exist only for rows 07–10, with four colours each, and rows 13–18 and
        // 25–28, with six colours each. All of them start hidden.
        Pink07.gameObject.SetActive(false);
        // Rows 07–10 have 4 × 4 = 16 markers, and rows 13–18 and 25–28 have 10 × 6 = 60, which
        // makes 76 in all. Rows 11–12 and 19–24 have no colour markers.
        Yellow07.gameObject.SetActive(false);
        Green07.gameObject.SetActive(false);
        Blue07.gameObject.SetActive(false);
        Pink08.gameObject.SetActive(false);
        Yellow08.gameObject.SetActive(false);
        Green08.gameObject.SetActive(false);
        Blue08.gameObject.SetActive(false);
        Pink09.gameObject.SetActive(false);
        Yellow09.gameObject.SetActive(false);
        Green09.gameObject.SetActive(false);
        Blue09.gameObject.SetActive(false);
        Pink10.gameObject.SetActive(false);
        Yellow10.gameObject.SetActive(false);
        Green10.gameObject.SetActive(false);
        Blue10.gameObject.SetActive(false);
        // Orange and Purple first appear at row 13, and rows 07–10 have no objects of those
        // colours. Code that shows a colour on a row can use only the colours that row has.
        Pink13.gameObject.SetActive(false);
        Orange13.gameObject.SetActive(false);
        Yellow13.gameObject.SetActive(false);
        Green13.gameObject.SetActive(false);
        Blue13.gameObject.SetActive(false);
        Purple13.gameObject.SetActive(false);
        Pink14.gameObject.SetActive(false);
        Orange14.gameObject.SetActive(false);
        Yellow14.gameObject.SetActive(false);
        Green14.gameObject.SetActive(false);
        Blue14.gameObject.SetActive(false);
        Purple14.gameObject.SetActive(false);
        Pink15.gameObject.SetActive(false);
        Orange15.gameObject.SetActive(false);
        Yellow15.gameObject.SetActive(false);
        Green15.gameObject.SetActive(false);
        Blue15.gameObject.SetActive(false);
        Purple15.gameObject.SetActive(false);
        Pink16.gameObject.SetActive(false);
        Orange16.gameObject.SetActive(false);
        Yellow16.gameObject.SetActive(false);
        Green16.gameObject.SetActive(false);
        Blue16.gameObject.SetActive(false);
        Purple16.gameObject.SetActive(false);
        Pink17.gameObject.SetActive(false);
        Orange17.gameObject.SetActive(false);
        Yellow17.gameObject.SetActive(false);
        Green17.gameObject.SetActive(false);
        Blue17.gameObject.SetActive(false);
        Purple17.gameObject.SetActive(false);
        Pink18.gameObject.SetActive(false);
        Orange18.gameObject.SetActive(false);
        Yellow18.gameObject.SetActive(false);
        Green18.gameObject.SetActive(false);
        Blue18.gameObject.SetActive(false);
        Purple18.gameObject.SetActive(false);
        // Rows 25–28 carry six colour markers each, even though no configuration gives those rows
        // a label. They are switched off here like every other marker.
        Pink25.gameObject.SetActive(false);
        Orange25.gameObject.SetActive(false);
        Yellow25.gameObject.SetActive(false);
        Green25.gameObject.SetActive(false);
        Blue25.gameObject.SetActive(false);
        Purple25.gameObject.SetActive(false);
        Pink26.gameObject.SetActive(false);
        Orange26.gameObject.SetActive(false);
        Yellow26.gameObject.SetActive(false);
        Green26.gameObject.SetActive(false);
        Blue26.gameObject.SetActive(false);
        Purple26.gameObject.SetActive(false);
        Pink27.gameObject.SetActive(false);
        Orange27.gameObject.SetActive(false);
        Yellow27.gameObject.SetActive(false);
        Green27.gameObject.SetActive(false);
        Blue27.gameObject.SetActive(false);
        Purple27.gameObject.SetActive(false);
        Pink28.gameObject.SetActive(false);
        Orange28.gameObject.SetActive(false);
        Yellow28.gameObject.SetActive(false);
        Green28.gameObject.SetActive(false);
        Blue28.gameObject.SetActive(false);
        Purple28.gameObject.SetActive(false);

        //Left and right scores for the total - hide the totals.
        R01LH.gameObject.SetActive(false);
        // Each row has a left and a right total overlay, LH and RH, so 28 rows give 56 objects in
        // this first set. They pair with the L and R texts that the configuration branches write
        // or blank.
        R01RH.gameObject.SetActive(false);
        R02LH.gameObject.SetActive(false);
        R02RH.gameObject.SetActive(false);
        R03LH.gameObject.SetActive(false);
        R03RH.gameObject.SetActive(false);
        R04LH.gameObject.SetActive(false);
        R04RH.gameObject.SetActive(false);
        R05LH.gameObject.SetActive(false);
        R05RH.gameObject.SetActive(false);
        R06LH.gameObject.SetActive(false);
        R06RH.gameObject.SetActive(false);
        R07LH.gameObject.SetActive(false);
        R07RH.gameObject.SetActive(false);
        R08LH.gameObject.SetActive(false);
        R08RH.gameObject.SetActive(false);
        R09LH.gameObject.SetActive(false);
        R09RH.gameObject.SetActive(false);
        R10LH.gameObject.SetActive(false);
        R10RH.gameObject.SetActive(false);
        R11LH.gameObject.SetActive(false);
        R11RH.gameObject.SetActive(false);
        R12LH.gameObject.SetActive(false);
        R12RH.gameObject.SetActive(false);
        R13LH.gameObject.SetActive(false);
        R13RH.gameObject.SetActive(false);
        R14LH.gameObject.SetActive(false);
        R14RH.gameObject.SetActive(false);
        R15LH.gameObject.SetActive(false);
        R15RH.gameObject.SetActive(false);
        R16LH.gameObject.SetActive(false);
        R16RH.gameObject.SetActive(false);
        R17LH.gameObject.SetActive(false);
        R17RH.gameObject.SetActive(false);
        R18LH.gameObject.SetActive(false);
        R18RH.gameObject.SetActive(false);
        R19LH.gameObject.SetActive(false);
        R19RH.gameObject.SetActive(false);
        R20LH.gameObject.SetActive(false);
        R20RH.gameObject.SetActive(false);
        R21LH.gameObject.SetActive(false);
        R21RH.gameObject.SetActive(false);
        R22LH.gameObject.SetActive(false);
        R22RH.gameObject.SetActive(false);
        R23LH.gameObject.SetActive(false);
        R23RH.gameObject.SetActive(false);
        R24LH.gameObject.SetActive(false);
        R24RH.gameObject.SetActive(false);
        R25LH.gameObject.SetActive(false);
        R25RH.gameObject.SetActive(false);
        R26LH.gameObject.SetActive(false);
        R26RH.gameObject.SetActive(false);
        R27LH.gameObject.SetActive(false);
        R27RH.gameObject.SetActive(false);
        R28LH.gameObject.SetActive(false);
        R28RH.gameObject.SetActive(false);
        // LH1 and RH1 are a second left and right overlay pair per row, another 56 objects. They
        // are cleared in the same way, so no total overlay from the previous game stays visible.
        R01LH1.gameObject.SetActive(false);
        R01RH1.gameObject.SetActive(false);
        R02LH1.gameObject.SetActive(false);
        R02RH1.gameObject.SetActive(false);
        R03LH1.gameObject.SetActive(false);
        R03RH1.gameObject.SetActive(false);
        R04LH1.gameObject.SetActive(false);
        R04RH1.gameObject.SetActive(false);
        R05LH1.gameObject.SetActive(false);
        R05RH1.gameObject.SetActive(false);
        R06LH1.gameObject.SetActive(false);
        R06RH1.gameObject.SetActive(false);
        R07LH1.gameObject.SetActive(false);
        R07RH1.gameObject.SetActive(false);
        R08LH1.gameObject.SetActive(false);
        R08RH1.gameObject.SetActive(false);
        R09LH1.gameObject.SetActive(false);
        R09RH1.gameObject.SetActive(false);
        R10LH1.gameObject.SetActive(false);
        R10RH1.gameObject.SetActive(false);
        R11LH1.gameObject.SetActive(false);
        R11RH1.gameObject.SetActive(false);
        R12LH1.gameObject.SetActive(false);
        R12RH1.gameObject.SetActive(false);
        R13LH1.gameObject.SetActive(false);
        R13RH1.gameObject.SetActive(false);
        R14LH1.gameObject.SetActive(false);
        R14RH1.gameObject.SetActive(false);
        R15LH1.gameObject.SetActive(false);
        R15RH1.gameObject.SetActive(false);
        R16LH1.gameObject.SetActive(false);
        R16RH1.gameObject.SetActive(false);
        R17LH1.gameObject.SetActive(false);
        R17RH1.gameObject.SetActive(false);
        R18LH1.gameObject.SetActive(false);
        R18RH1.gameObject.SetActive(false);
        R19LH1.gameObject.SetActive(false);
        R19RH1.gameObject.SetActive(false);
        R20LH1.gameObject.SetActive(false);
        R20RH1.gameObject.SetActive(false);
        R21LH1.gameObject.SetActive(false);
        R21RH1.gameObject.SetActive(false);
        R22LH1.gameObject.SetActive(false);
        R22RH1.gameObject.SetActive(false);
        R23LH1.gameObject.SetActive(false);
        R23RH1.gameObject.SetActive(false);
        R24LH1.gameObject.SetActive(false);
        R24RH1.gameObject.SetActive(false);
        R25LH1.gameObject.SetActive(false);
        R25RH1.gameObject.SetActive(false);
        R26LH1.gameObject.SetActive(false);
        R26RH1.gameObject.SetActive(false);
        R27LH1.gameObject.SetActive(false);
        R27RH1.gameObject.SetActive(false);
        R28LH1.gameObject.SetActive(false);
        R28RH1.gameObject.SetActive(false);

        //Player totals for the games
        P1TotalH.gameObject.SetActive(false);
        // Both totals are set to an empty string rather than "0", so nothing shows until a score
        // is written.
        P1Total.text = "";
        // This is the last step of the reset. points was already zeroed above, so both the stored
        // sums and the shown totals start clear. P2Total has its text emptied like P1Total, but
        // this method has no separate hide call for it.
        P2Total.text = "";
    }
}

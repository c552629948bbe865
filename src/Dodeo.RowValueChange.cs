/*
 * Recomputes one row of a 28-row, five-column board after a single cell changes, then refreshes
 * both players' running totals and the leader highlight. The board values in board and their
 * holders in valueOwner decide whether player 1, player 2 or nobody owns the row. The owner's
 * score, the row's cell sum plus an optional 50-point bonus, goes into points and onto the row's
 * two text labels. A row that loses its owner has its score cleared and its labels restored. The
 * bonus test is picked by row and HandConfiguration, and it uses the shared sorted buffer and the
 * handsAdded counter. Everything is read from and written to class fields, so the caller must have
 * updated board and valueOwner for the changed cell first.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using System.Linq;
using UnityEngine.SceneManagement;
using Mirror;
using UnityEngine.Advertisements;

#region Made Hands
public partial class Dodeo : MonoBehaviour {
    /// <summary>
    /// Recomputes one row after the cell at (row, col) changed. The steps are: ownership (three of
    /// five cells), the score with a possible 50-point bonus chosen by HandConfiguration, label
    /// colours and highlights, the max highlight of the changed column, then both totals and the
    /// leader highlight. row runs 0 to 27, with label names counting from R01, so R01 is row 0 and
    /// R28 is row 27. col runs 0 to 4, with highlight names counting from C1.
    /// </summary>
    private void RowValueChange(int row, int col) {
        // countO and countR count the cells held by player 1 and player 2. Three of the five cells
        // makes that player the row's owner.
        int countO = 0;
        int countR = 0;
        // rowVals starts at zero and ends as the plain sum of the row's five board values, which
        // is the base of the owner's score. For example, cells 3, 5, 2, 9 and 14 leave rowVals at
        // 33 whoever holds them.
        int rowVals = 0;
        // handBonus is only ever set to 50 and never added to, so a row earns at most one 50-point
        // bonus however many of its checks pass.
        int handBonus = 0;
        // Each row has five cells, columns 0 to 4. An owner value of 1 counts for player 1 and 2
        // for player 2; any other value counts for neither.
        for (int i = 0; i < 5; i++) {
            // rowVals adds every cell whatever its owner, including cells nobody holds.
            rowVals += board[row, i];
            // Counting is by cell, not by value. Owners 1, 1, 0, 2 and 1 give countO 3 and countR
            // 1, so player 1 owns the row even though one cell belongs to player 2.
            if (valueOwner[row, i] == 1) countO++;
            // The two tests are separate ifs, but a cell can match only one of them. Owners 2, 2,
            // 1, 1 and 0 give countR 2 and countO 2. Neither reaches three, so the unowned branch
            // below is taken.
            if (valueOwner[row, i] == 2) countR++;
            // Only slots 0 to 4 are written here, while Array.Sort below orders the whole array.
            sorted[i] = board[row, i];
        }
        // If neither player holds three or more cells, the row has no owner. Any score stored for
        // it is withdrawn, and its labels and highlights go back to gray or hidden.
        if (countO < 3 && countR < 3) {
            // This helper is called every time a row passes through the unowned branch, even when
            // the row had no owner before and both scores are already 0. It runs before any score
            // or label in this branch is touched.
            FlipValueBackToValueOwnerColor(row);
            // Player 1's labels are reset only when a positive score was stored for player 1. A
            // row that player 1 never scored keeps its labels unchanged here.
            if (points[row, 0] > 0) {
                // Each row index picks its own set of UI fields through this chain, with row r
                // using the fields named R followed by r plus one. The same chain shape repeats in
                // every later step of the method, so adding or renaming a row's fields means
                // editing every chain.
                if (row == 0) {
                    // Only the right label's colour is reset for player 1. Player 1's score lives
                    // in the left label, and the owner branch never changes the right label's text
                    // for player 1.
                    R01R.color = Color.gray;
                    // Emptying the left label also matters for player 2 later. Player 2's parking
                    // step copies the right label's text into the left label only when the left
                    // label is empty.
                    R01L.text = "";
                    // H1 is player 1's row highlight. LH and LH1, the two markers chosen by the
                    // bonus further down, are hidden together with it.
                    R01H1.gameObject.SetActive(false);
                    // Both LH and LH1 are hidden because the owner branch below may have shown
                    // either one, depending on whether the last score carried the bonus.
                    R01LH.gameObject.SetActive(false); R01LH1.gameObject.SetActive(false);
                } else if (row == 1) {
                    R02R.color = Color.gray;
                    R02L.text = "";
                    R02H1.gameObject.SetActive(false);
                    R02LH.gameObject.SetActive(false); R02LH1.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03R.color = Color.gray;
                    R03L.text = "";
                    R03H1.gameObject.SetActive(false);
                    R03LH.gameObject.SetActive(false); R03LH1.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04R.color = Color.gray;
                    R04L.text = "";
                    R04H1.gameObject.SetActive(false);
                    R04LH.gameObject.SetActive(false); R04LH1.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05R.color = Color.gray;
                    R05L.text = "";
                    R05H1.gameObject.SetActive(false);
                    R05LH.gameObject.SetActive(false); R05LH1.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06R.color = Color.gray;
                    R06L.text = "";
                    R06H1.gameObject.SetActive(false);
                    R06LH.gameObject.SetActive(false); R06LH1.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07R.color = Color.gray;
                    R07L.text = "";
                    R07H1.gameObject.SetActive(false);
                    R07LH.gameObject.SetActive(false); R07LH1.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08R.color = Color.gray;
                    R08L.text = "";
                    R08H1.gameObject.SetActive(false);
                    R08LH.gameObject.SetActive(false); R08LH1.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09R.color = Color.gray;
                    R09L.text = "";
                    R09H1.gameObject.SetActive(false);
                    R09LH.gameObject.SetActive(false); R09LH1.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10R.color = Color.gray;
                    R10L.text = "";
                    R10H1.gameObject.SetActive(false);
                    R10LH.gameObject.SetActive(false); R10LH1.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11R.color = Color.gray;
                    R11L.text = "";
                    R11H1.gameObject.SetActive(false);
                    R11LH.gameObject.SetActive(false); R11LH1.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12R.color = Color.gray;
                    R12L.text = "";
                    R12H1.gameObject.SetActive(false);
                    R12LH.gameObject.SetActive(false); R12LH1.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13R.color = Color.gray;
                    R13L.text = "";
                    R13H1.gameObject.SetActive(false);
                    R13LH.gameObject.SetActive(false); R13LH1.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14R.color = Color.gray;
                    R14L.text = "";
                    R14H1.gameObject.SetActive(false);
                    R14LH.gameObject.SetActive(false); R14LH1.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15R.color = Color.gray;
                    R15L.text = "";
                    R15H1.gameObject.SetActive(false);
                    R15LH.gameObject.SetActive(false); R15LH1.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16R.color = Color.gray;
                    R16L.text = "";
                    R16H1.gameObject.SetActive(false);
                    R16LH.gameObject.SetActive(false); R16LH1.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17R.color = Color.gray;
                    R17L.text = "";
                    R17H1.gameObject.SetActive(false);
                    R17LH.gameObject.SetActive(false); R17LH1.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18R.color = Color.gray;
                    R18L.text = "";
                    R18H1.gameObject.SetActive(false);
                    R18LH.gameObject.SetActive(false); R18LH1.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19R.color = Color.gray;
                    R19L.text = "";
                    R19H1.gameObject.SetActive(false);
                    R19LH.gameObject.SetActive(false); R19LH1.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20R.color = Color.gray;
                    R20L.text = "";
                    R20H1.gameObject.SetActive(false);
                    R20LH.gameObject.SetActive(false); R20LH1.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21R.color = Color.gray;
                    R21L.text = "";
                    R21H1.gameObject.SetActive(false);
                    R21LH.gameObject.SetActive(false); R21LH1.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22R.color = Color.gray;
                    R22L.text = "";
                    R22H1.gameObject.SetActive(false);
                    R22LH.gameObject.SetActive(false); R22LH1.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23R.color = Color.gray;
                    R23L.text = "";
                    R23H1.gameObject.SetActive(false);
                    R23LH.gameObject.SetActive(false); R23LH1.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24R.color = Color.gray;
                    R24L.text = "";
                    R24H1.gameObject.SetActive(false);
                    R24LH.gameObject.SetActive(false); R24LH1.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25R.color = Color.gray;
                    R25L.text = "";
                    R25H1.gameObject.SetActive(false);
                    R25LH.gameObject.SetActive(false); R25LH1.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26R.color = Color.gray;
                    R26L.text = "";
                    R26H1.gameObject.SetActive(false);
                    R26LH.gameObject.SetActive(false); R26LH1.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27R.color = Color.gray;
                    R27L.text = "";
                    R27H1.gameObject.SetActive(false);
                    R27LH.gameObject.SetActive(false); R27LH1.gameObject.SetActive(false);
                } else if (row == 27) {
                    // Row 27 is the last scorable row and uses the R28 fields. Index 28 of points
                    // is kept for the totals further down and has no branch in any of these
                    // chains.
                    R28R.color = Color.gray;
                    R28L.text = "";
                    R28H1.gameObject.SetActive(false);
                    R28LH.gameObject.SetActive(false); R28LH1.gameObject.SetActive(false);
                }
            }
            // The score is cleared after the check above, so the check still sees the score being
            // withdrawn. It is cleared whether or not the labels were touched.
            points[row, 0] = 0;
            // This runs only when player 2 held a positive score for this row.
            if (points[row, 1] > 0) {
                // Player 2's reset uses the same row-to-field mapping as player 1's. It runs
                // independently of player 1's reset, so if both scores were positive, both sets of
                // labels are reset in this one call.
                if (row == 0) {
                    // This undoes the parking done when player 2 took the row. The right label
                    // gets back the text held in the left label, and only then is the left label
                    // emptied. Swapping these two steps would lose the text.
                    R01R.color = Color.gray; R01R.text = R01L.text; R01L.text = ""; R01L.color = Color.gray;
                    // H2 is player 2's row highlight, the counterpart of the H1 highlight hidden
                    // in player 1's reset.
                    R01H2.gameObject.SetActive(false);
                    // RH and RH1 are player 2's bonus markers on the right. Both are hidden
                    // because the owner branch may have shown either one.
                    R01RH.gameObject.SetActive(false); R01RH1.gameObject.SetActive(false);
                } else if (row == 1) {
                    // Example: if R02R showed text x before player 2 took the row, x was parked in
                    // R02L and R02R then showed a score such as 40. This line puts x back in R02R,
                    // empties R02L and leaves both labels gray.
                    R02R.color = Color.gray; R02R.text = R02L.text; R02L.text = ""; R02L.color = Color.gray;
                    R02H2.gameObject.SetActive(false);
                    R02RH.gameObject.SetActive(false); R02RH1.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03R.color = Color.gray; R03R.text = R03L.text; R03L.text = ""; R03L.color = Color.gray;
                    R03H2.gameObject.SetActive(false);
                    R03RH.gameObject.SetActive(false); R03RH1.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04R.color = Color.gray; R04R.text = R04L.text; R04L.text = ""; R04L.color = Color.gray;
                    R04H2.gameObject.SetActive(false);
                    R04RH.gameObject.SetActive(false); R04RH1.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05R.color = Color.gray; R05R.text = R05L.text; R05L.text = ""; R05L.color = Color.gray;
                    R05H2.gameObject.SetActive(false);
                    R05RH.gameObject.SetActive(false); R05RH1.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06R.color = Color.gray; R06R.text = R06L.text; R06L.text = ""; R06L.color = Color.gray;
                    R06H2.gameObject.SetActive(false);
                    R06RH.gameObject.SetActive(false); R06RH1.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07R.color = Color.gray; R07R.text = R07L.text; R07L.text = ""; R07L.color = Color.gray;
                    R07H2.gameObject.SetActive(false);
                    R07RH.gameObject.SetActive(false); R07RH1.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08R.color = Color.gray; R08R.text = R08L.text; R08L.text = ""; R08L.color = Color.gray;
                    R08H2.gameObject.SetActive(false);
                    R08RH.gameObject.SetActive(false); R08RH1.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09R.color = Color.gray; R09R.text = R09L.text; R09L.text = ""; R09L.color = Color.gray;
                    R09H2.gameObject.SetActive(false);
                    R09RH.gameObject.SetActive(false); R09RH1.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10R.color = Color.gray; R10R.text = R10L.text; R10L.text = ""; R10L.color = Color.gray;
                    R10H2.gameObject.SetActive(false);
                    R10RH.gameObject.SetActive(false); R10RH1.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11R.color = Color.gray; R11R.text = R11L.text; R11L.text = ""; R11L.color = Color.gray;
                    R11H2.gameObject.SetActive(false);
                    R11RH.gameObject.SetActive(false); R11RH1.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12R.color = Color.gray; R12R.text = R12L.text; R12L.text = ""; R12L.color = Color.gray;
                    R12H2.gameObject.SetActive(false);
                    R12RH.gameObject.SetActive(false); R12RH1.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13R.color = Color.gray; R13R.text = R13L.text; R13L.text = ""; R13L.color = Color.gray;
                    R13H2.gameObject.SetActive(false);
                    R13RH.gameObject.SetActive(false); R13RH1.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14R.color = Color.gray; R14R.text = R14L.text; R14L.text = ""; R14L.color = Color.gray;
                    R14H2.gameObject.SetActive(false);
                    R14RH.gameObject.SetActive(false); R14RH1.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15R.color = Color.gray; R15R.text = R15L.text; R15L.text = ""; R15L.color = Color.gray;
                    R15H2.gameObject.SetActive(false);
                    R15RH.gameObject.SetActive(false); R15RH1.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16R.color = Color.gray; R16R.text = R16L.text; R16L.text = ""; R16L.color = Color.gray;
                    R16H2.gameObject.SetActive(false);
                    R16RH.gameObject.SetActive(false); R16RH1.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17R.color = Color.gray; R17R.text = R17L.text; R17L.text = ""; R17L.color = Color.gray;
                    R17H2.gameObject.SetActive(false);
                    R17RH.gameObject.SetActive(false); R17RH1.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18R.color = Color.gray; R18R.text = R18L.text; R18L.text = ""; R18L.color = Color.gray;
                    R18H2.gameObject.SetActive(false);
                    R18RH.gameObject.SetActive(false); R18RH1.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19R.color = Color.gray; R19R.text = R19L.text; R19L.text = ""; R19L.color = Color.gray;
                    R19H2.gameObject.SetActive(false);
                    R19RH.gameObject.SetActive(false); R19RH1.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20R.color = Color.gray; R20R.text = R20L.text; R20L.text = ""; R20L.color = Color.gray;
                    R20H2.gameObject.SetActive(false);
                    R20RH.gameObject.SetActive(false); R20RH1.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21R.color = Color.gray; R21R.text = R21L.text; R21L.text = ""; R21L.color = Color.gray;
                    R21H2.gameObject.SetActive(false);
                    R21RH.gameObject.SetActive(false); R21RH1.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22R.color = Color.gray; R22R.text = R22L.text; R22L.text = ""; R22L.color = Color.gray;
                    R22H2.gameObject.SetActive(false);
                    R22RH.gameObject.SetActive(false); R22RH1.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23R.color = Color.gray; R23R.text = R23L.text; R23L.text = ""; R23L.color = Color.gray;
                    R23H2.gameObject.SetActive(false);
                    R23RH.gameObject.SetActive(false); R23RH1.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24R.color = Color.gray; R24R.text = R24L.text; R24L.text = ""; R24L.color = Color.gray;
                    R24H2.gameObject.SetActive(false);
                    R24RH.gameObject.SetActive(false); R24RH1.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25R.color = Color.gray; R25R.text = R25L.text; R25L.text = ""; R25L.color = Color.gray;
                    R25H2.gameObject.SetActive(false);
                    R25RH.gameObject.SetActive(false); R25RH1.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26R.color = Color.gray; R26R.text = R26L.text; R26L.text = ""; R26L.color = Color.gray;
                    R26H2.gameObject.SetActive(false);
                    R26RH.gameObject.SetActive(false); R26RH1.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27R.color = Color.gray; R27R.text = R27L.text; R27L.text = ""; R27L.color = Color.gray;
                    R27H2.gameObject.SetActive(false);
                    R27RH.gameObject.SetActive(false); R27RH1.gameObject.SetActive(false);
                } else if (row == 27) {
                    // For row 27 the restored text returns to R28R. This is the same label that
                    // row 27's hand check reads on its next call while the row is unowned.
                    R28R.color = Color.gray; R28R.text = R28L.text; R28L.text = ""; R28L.color = Color.gray;
                    R28H2.gameObject.SetActive(false);
                    R28RH.gameObject.SetActive(false); R28RH1.gameObject.SetActive(false);
                }
            }
            // Both scores are now 0, so an unowned row adds nothing to either total below.
            points[row, 1] = 0;
        } else {
            // Both flags are passed, but at most one can be true for a five-cell row.
            FlipValueToRowOwnerColor((countO >= 3), (countR >= 3), row);
            // sorted is put in ascending order here, before any hand check runs. Most checks take
            // no dice argument. In the unowned branch sorted is filled but left in board order.
            Array.Sort(sorted);
            // Which check earns the bonus depends on both the row and HandConfiguration. A
            // configuration that matches none of a row's branches leaves handBonus at 0 there. For
            // example, rows 10 to 13 test only All, Medium, Hard and Original.
            if (row == 0) {
                // In row 0, Easy uses MeanMade and every other configuration uses MaxMade.
                if (HandConfiguration == HandConfigurationType.Easy) {
                    // Only one check runs for row 0 in any call: MeanMade under Easy and MaxMade
                    // otherwise. A hand that would pass the other test earns nothing here.
                    if (MeanMade()) handBonus = 50;
                } else {
                    // The else covers All, Medium, Hard, Original and MaxQ alike. Any
                    // configuration value other than Easy, including one not named anywhere in
                    // this method, falls to MaxMade in row 0.
                    if (MaxMade()) handBonus = 50;
                }
            } else if (row == 1) {
                // In rows 1 and 2, All and Medium share one check.
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Medium) {
                    // Example: with HandConfiguration set to Medium, row 1 earns its 50 points
                    // only if MeanMade returns true. MinMade, TetraMade and the rest of this chain
                    // are not called.
                    if (MeanMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard uses MinMade in row 1. All and Medium use the same check one row later,
                    // in row 2.
                    if (MinMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // TetraMade takes an argument, which is 1 here. The only other call passes 3,
                    // in row 3 under All.
                    if (TetraMade(1)) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    // EvenMade is Original's row 1 check. It also serves Easy and Hard in row 2,
                    // Medium in row 3 and All in row 4.
                    if (EvenMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // MaxMade's variant MaxOddMade is used only here, by MaxQ in row 1. The chain
                    // has no final else, so any configuration not listed leaves row 1 without a
                    // bonus.
                    if (MaxOddMade()) handBonus = 50;
                }
            } else if (row == 2) {
                // Trace for Hard in row 2: this test fails and so does the Original test. Control
                // then drops to the second chain, where EvenMade decides the bonus.
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Medium) {
                    // All and Medium use MinMade in row 2 after using MeanMade in row 1.
                    if (MinMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    // OddMade is Original's row 2 check. Hard uses it in row 3 and All in row 5.
                    if (OddMade()) handBonus = 50;
                }
                // This is a second chain on its own, not an else of the chain above. The first
                // chain handles All, Medium and Original, and this one handles Easy, Hard and
                // MaxQ. If both happened to pass, handBonus would still be 50.
                if (HandConfiguration == HandConfigurationType.Easy || HandConfiguration == HandConfigurationType.Hard) {
                    // Easy and Hard share EvenMade in row 2, and each reaches it only through this
                    // second chain.
                    if (EvenMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // MaxEOMade is called only here, by MaxQ in row 2.
                    if (MaxEOMade()) handBonus = 50;
                }
            } else if (row == 3) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // This is the only TetraMade call with argument 3. Row 1 passes 1 under Easy.
                    if (TetraMade(3)) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // TwoPairMade serves several configurations: Easy here, Medium and Original in
                    // row 4, Hard in row 6 and All in row 8.
                    if (TwoPairMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // Medium uses EvenMade in row 3, one row after Easy and Hard use it and one
                    // row before All does.
                    if (EvenMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard uses OddMade in row 3 and EOMade in row 4.
                    if (OddMade()) handBonus = 50;
                } else {
                    // Any configuration not tested above, MaxQ included, gets BoatMade in row 3.
                    if (BoatMade()) handBonus = 50;
                }
            } else if (row == 4) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // In row 4 every one of the six listed configurations has its own test, and
                    // Medium and Original happen to share TwoPairMade.
                    if (EvenMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    if (TwoPairMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // EOMade serves Hard here and All in row 6.
                    if (EOMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // Easy takes ThreeOakMade in row 4. Medium and Original take it in row 6, and
                    // All in row 11.
                    if (ThreeOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (TwoPairMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // FiveOakMade is MaxQ's row 4 check. Hard uses it in row 7 and All in row 9.
                    if (FiveOakMade()) handBonus = 50;
                }
            } else if (row == 5) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All's sequence from row 3 to row 6 is TetraMade(3), EvenMade, OddMade and
                    // EOMade.
                    if (OddMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // Medium and Original share FourOakMade in row 5. Hard uses it in row 8 and
                    // All in row 10.
                    if (FourOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // BoatMade serves Hard here and All in row 7, and it serves both Original and
                    // MaxQ through row 3's else.
                    if (BoatMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // TwoOakMade serves Easy here, Medium and Original in row 7, and All in row
                    // 12.
                    if (TwoOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (FourOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // FiveIarMade serves MaxQ here, Original in row 8 and Hard in row 10. In row
                    // 14 it serves every configuration other than Hard, Original and Medium.
                    if (FiveIarMade()) handBonus = 50;
                }
            } else if (row == 6) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All uses EOMade in row 6 after OddMade in row 5.
                    if (EOMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // Medium and Original run the same check, ThreeOakMade, in row 6, as they did
                    // with FourOakMade in row 5.
                    if (ThreeOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard's last TwoPairMade use is here. Its row 7 check is FiveOakMade.
                    if (TwoPairMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // ThreeIarMade serves Easy here, Medium in row 9, Original in row 10, and
                    // every configuration except Hard in row 16.
                    if (ThreeIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (ThreeOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // Rows whose bonus comes from CheckForThisHand qualify only once handsAdded
                    // passes a threshold. Here the threshold is above 0. Below it, handBonus stays 0
                    // whatever the dice show.
                    if (handsAdded > 0) {
                        // Both labels are passed because the right label's earlier text sits in
                        // R07R while the row is unowned or held by player 1, and in R07L while
                        // player 2 holds it. These checks run before the labels are rewritten
                        // below. Moving the label updates above the hand checks would hand them
                        // score strings instead.
                        if (CheckForThisHand(R07L.text, 6) || CheckForThisHand(R07R.text, 6)) handBonus = 50;
                    }
                }
            } else if (row == 7) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // From row 7 to row 13, All goes through BoatMade, TwoPairMade, FiveOakMade,
                    // FourOakMade, ThreeOakMade, TwoOakMade and NoneOakMade in turn.
                    if (BoatMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    if (TwoOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard takes FiveOakMade in row 7, the check that MaxQ used in row 4.
                    if (FiveOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // TwoIarMade serves Easy here, Medium in row 10, and every configuration
                    // except Hard in row 17.
                    if (TwoIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (TwoOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // MaxQ's row 7 threshold matches row 6, so one added hand is enough. With
                    // handsAdded at 1, CheckForThisHand runs for the R08 labels. With handsAdded
                    // at 0, both calls are skipped.
                    if (handsAdded > 0) {
                        // The second argument equals the row index, while the labels read are the
                        // R08 pair, since label names count from R01. Because || short-circuits,
                        // R08R.text is checked only when the call for the left label returns
                        // false.
                        if (CheckForThisHand(R08L.text, 7) || CheckForThisHand(R08R.text, 7)) handBonus = 50;
                    }
                }
            } else if (row == 8) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All uses TwoPairMade in row 8, its only use of that check.
                    if (TwoPairMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // FourIarMade serves Medium here, Original in row 9 and Hard in row 11. In row
                    // 15 it serves every configuration other than Hard, Original and Medium.
                    if (FourIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    if (FourOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // NoDiceMade serves Easy here and Hard in row 13, and every configuration in
                    // row 19.
                    if (NoDiceMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    // Original in row 8 uses FiveIarMade, then FourIarMade in row 9 and
                    // ThreeIarMade in row 10.
                    if (FiveIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    // The threshold here is above 2, so handsAdded must be at least 3.
                    if (handsAdded > 2) {
                        // Example: with handsAdded at 2, this call is skipped and the row scores
                        // only its cell sum. At 3, both R09 labels are tried against row index 8.
                        if (CheckForThisHand(R09L.text, 8) || CheckForThisHand(R09R.text, 8)) handBonus = 50;
                    }
                }
            } else if (row == 9) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All uses FiveOakMade in row 9.
                    if (FiveOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // Medium takes ThreeIarMade in row 9 and TwoIarMade in row 10.
                    if (ThreeIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // NoneOakMade serves Hard here and All in row 13.
                    if (NoneOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Easy) {
                    // NoFoursMade serves Easy here, and every configuration in row 20.
                    if (NoFoursMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    // Original's FourIarMade here follows its FiveIarMade in row 8.
                    if (FourIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.MaxQ) {
                    if (handsAdded > 2) {
                        // Row 9 under MaxQ needs handsAdded above 2, like row 8, and reads the R10
                        // labels with row index 9.
                        if (CheckForThisHand(R10L.text, 9) || CheckForThisHand(R10R.text, 9)) handBonus = 50;
                    }
                }
            } else if (row == 10) {
                // Row 10 names only All, Medium, Hard and Original. Under Easy or MaxQ, an owner
                // of row 10 scores rowVals alone, for example 37 for cells summing to 37.
                if (HandConfiguration == HandConfigurationType.All) {
                    if (FourOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    if (TwoIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard in row 10 uses FiveIarMade, then FourIarMade in row 11.
                    if (FiveIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    // Original's ThreeIarMade in row 10 completes its run of FiveIarMade,
                    // FourIarMade and ThreeIarMade over rows 8 to 10.
                    if (ThreeIarMade()) handBonus = 50;
                }
            } else if (row == 11) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All's ThreeOakMade in row 11 sits between FourOakMade in row 10 and
                    // TwoOakMade in row 12.
                    if (ThreeOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // NoOnesMade serves Medium and Original here, and every configuration in row
                    // 23.
                    if (NoOnesMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard in row 11 uses FourIarMade, the check Medium used in row 8.
                    if (FourIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (NoOnesMade()) handBonus = 50;
                }
            } else if (row == 12) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All's TwoOakMade in row 12 is followed by NoneOakMade in row 13.
                    if (TwoOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    // Medium and Original share the same CheckForThisHand test in rows 12 and
                    // 13.
                    if (handsAdded > 0) {
                        // Medium and Original run identical code for row 12, reading R13's two
                        // labels with row index 12. Changing one branch without the other would
                        // make the two configurations score this row differently.
                        if (CheckForThisHand(R13L.text, 12) || CheckForThisHand(R13R.text, 12)) handBonus = 50;
                    }
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // NoneIarMade serves Hard here, and every configuration in row 18.
                    if (NoneIarMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (handsAdded > 0) {
                        // This is Original's copy of the Medium test above, with the same
                        // threshold of one added hand.
                        if (CheckForThisHand(R13L.text, 12) || CheckForThisHand(R13R.text, 12)) handBonus = 50;
                    }
                }
            } else if (row == 13) {
                if (HandConfiguration == HandConfigurationType.All) {
                    // All's NoneOakMade in row 13 is the last All-specific check. From row 14 on,
                    // All falls into the shared else branches.
                    if (NoneOakMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Medium) {
                    if (handsAdded > 0) {
                        // Row 13 under Medium reads R14's labels with row index 13, with the same
                        // threshold as row 12.
                        if (CheckForThisHand(R14L.text, 13) || CheckForThisHand(R14R.text, 13)) handBonus = 50;
                    }
                } else if (HandConfiguration == HandConfigurationType.Hard) {
                    // Hard uses NoDiceMade in row 13, the check that Easy used in row 8.
                    if (NoDiceMade()) handBonus = 50;
                } else if (HandConfiguration == HandConfigurationType.Original) {
                    if (handsAdded > 0) {
                        // This is Original's copy of Medium's row 13 test, again needing
                        // handsAdded above 0.
                        if (CheckForThisHand(R14L.text, 13) || CheckForThisHand(R14R.text, 13)) handBonus = 50;
                    }
                }
            } else if (row == 14) {
                // In rows 14 and 15, Hard needs handsAdded above 0, while Original and Medium
                // need it above 2. Every other configuration uses FiveIarMade in row 14 and
                // FourIarMade in row 15.
                if (HandConfiguration == HandConfigurationType.Hard) {
                    // Example: with handsAdded at 1, Hard runs this check for row 14. Under Medium
                    // the same count skips the check and leaves handBonus at 0, because Medium
                    // needs more than 2.
                    if (handsAdded > 0) {
                        if (CheckForThisHand(R15L.text, 14) || CheckForThisHand(R15R.text, 14)) handBonus = 50;
                    }
                } else if (HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium) {
                    if (handsAdded > 2) {
                        // Original and Medium share one condition here. Both R15 labels are tested
                        // with row index 14 once handsAdded reaches 3.
                        if (CheckForThisHand(R15L.text, 14) || CheckForThisHand(R15R.text, 14)) handBonus = 50;
                    }
                } else {
                    // This else covers All, Easy and MaxQ in row 14.
                    if (FiveIarMade()) handBonus = 50;
                }
            } else if (row == 15) {
                if (HandConfiguration == HandConfigurationType.Hard) {
                    if (handsAdded > 0) {
                        // Hard reads R16's labels with row index 15 once at least one hand has
                        // been added.
                        if (CheckForThisHand(R16L.text, 15) || CheckForThisHand(R16R.text, 15)) handBonus = 50;
                    }
                } else if (HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium) {
                    if (handsAdded > 2) {
                        // Original and Medium need handsAdded of 3 or more in row 15, as in row
                        // 14.
                        if (CheckForThisHand(R16L.text, 15) || CheckForThisHand(R16R.text, 15)) handBonus = 50;
                    }
                } else {
                    // All, Easy and MaxQ fall to FourIarMade in row 15.
                    if (FourIarMade()) handBonus = 50;
                }
            } else if (row == 16) {
                // In rows 16 and 17, only Hard uses CheckForThisHand, and it needs handsAdded
                // above 2. All other configurations use ThreeIarMade in row 16 and TwoIarMade in
                // row 17.
                if (HandConfiguration == HandConfigurationType.Hard) {
                    if (handsAdded > 2) {
                        // Hard needs three added hands in rows 16 and 17, compared with one in
                        // rows 14 and 15. With handsAdded at 2, this check is skipped.
                        if (CheckForThisHand(R17L.text, 16) || CheckForThisHand(R17R.text, 16)) handBonus = 50;
                    }
                } else {
                    // The else here covers Original and Medium as well, which used
                    // CheckForThisHand in rows 14 and 15.
                    if (ThreeIarMade()) handBonus = 50;
                }
            } else if (row == 17) {
                if (HandConfiguration == HandConfigurationType.Hard) {
                    if (handsAdded > 2) {
                        // Row 17 under Hard reads R18's labels with row index 17.
                        if (CheckForThisHand(R18L.text, 17) || CheckForThisHand(R18R.text, 17)) handBonus = 50;
                    }
                } else {
                    // Every configuration except Hard uses TwoIarMade in row 17.
                    if (TwoIarMade()) handBonus = 50;
                }
            } else if (row == 18) {
                // Rows 18 to 23 use the same check under every configuration.
                if (NoneIarMade()) handBonus = 50;
            } else if (row == 19) {
                // NoDiceMade is fixed for row 19 under every configuration.
                if (NoDiceMade()) handBonus = 50;
            } else if (row == 20) {
                // NoFoursMade is fixed for row 20.
                if (NoFoursMade()) handBonus = 50;
            } else if (row == 21) {
                // NoThreesMade is called only here, for row 21.
                if (NoThreesMade()) handBonus = 50;
            } else if (row == 22) {
                // NoTwosMade is called only here, for row 22.
                if (NoTwosMade()) handBonus = 50;
            } else if (row == 23) {
                // NoOnesMade is fixed for row 23 and closes the run of configuration-independent
                // checks.
                if (NoOnesMade()) handBonus = 50;
            } else if (row == 24) {
                // Rows 24 to 27 always take the bonus from CheckForThisHand, whatever the
                // configuration. Rows 24 and 25 need handsAdded above 0, and rows 26 and 27 need
                // it above 2.
                if (handsAdded > 0) {                    
                    // Row 24 reads the R25 labels with index 24. If both calls return false, or
                    // handsAdded is 0, handBonus stays 0 and the owner scores only rowVals.
                    if (CheckForThisHand(R25L.text, 24) || CheckForThisHand(R25R.text, 24)) handBonus = 50;
                }
            } else if (row == 25) {
                if (handsAdded > 0) {                    
                    // Row 25 reads the R26 labels with index 25, under the same threshold of one
                    // added hand.
                    if (CheckForThisHand(R26L.text, 25) || CheckForThisHand(R26R.text, 25)) handBonus = 50;
                }
            } else if (row == 26) {
                if (handsAdded > 2) {                    
                    // Example: with handsAdded at 2, row 26 skips the check even if a hand would
                    // match. At 3 or more, the R27 labels are tested with index 26.
                    if (CheckForThisHand(R27L.text, 26) || CheckForThisHand(R27R.text, 26)) handBonus = 50;
                }
            } else if (row == 27) {
                if (handsAdded > 2) {                    
                    // Row 27 is the last row with a check. It reads the R28 labels with index 27
                    // and needs handsAdded above 2.
                    if (CheckForThisHand(R28L.text, 27) || CheckForThisHand(R28R.text, 27)) handBonus = 50;
                }
            }
            // A row has five cells, so at most one player can hold three or more. This branch and
            // the countR branch never both apply, and their order hides no case.
            if (countO >= 3) {
                // The owner's score is the sum of all five cells in the row plus the bonus,
                // counting cells held by the other player or by nobody. Example: values 4, 6, 8,
                // 12 and 20 give 50, or 100 with a made hand.
                points[row, 0] = rowVals + handBonus;
                // The score is stored in points before any label is written, so the label text
                // below and the totals loop at the end read the same value.
                if (row == 0) {
                    // Player 1 is shown in blue on both labels of the row. The score goes into the
                    // left label, and the right label's text is left as it was.
                    R01L.color = Color.blue; R01L.text = (points[0, 0]).ToString();
                    // Both labels turn blue here, replacing any gray left by an earlier reset of
                    // this row.
                    R01R.color = Color.blue;
                    // H1 is switched on every time player 1's score is recomputed, so repeated
                    // calls for the same row leave it on.
                    R01H1.gameObject.SetActive(true);
                    // With a bonus, LH is shown. Without one, LH is hidden and LH1 shown.
                    if (handBonus > 0) {
                        // With a bonus, only LH is switched on. LH1 is not touched in this case
                        // and keeps whatever state it had.
                        R01LH.gameObject.SetActive(true);
                    } else {
                        R01LH.gameObject.SetActive(false);
                        // Example: rowVals 42 with no made hand stores 42, shows 42 in R01L, hides
                        // LH and shows LH1. The same row with a made hand would store and show 92
                        // and switch LH on.
                        R01LH1.gameObject.SetActive(true);
                    }
                } else if (row == 1) {
                    // Row 1's score reads points[1, 0], which was just written through points[row,
                    // 0]. Each branch hardcodes the index that matches its row.
                    R02L.color = Color.blue; R02L.text = (points[1, 0]).ToString();
                    R02R.color = Color.blue;
                    R02H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R02LH.gameObject.SetActive(true);
                    } else {
                        R02LH.gameObject.SetActive(false);
                        R02LH1.gameObject.SetActive(true);
                    }
                } else if (row == 2) {
                    R03L.color = Color.blue; R03L.text = (points[2, 0]).ToString();
                    R03R.color = Color.blue;
                    R03H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R03LH.gameObject.SetActive(true);
                    } else {
                        R03LH.gameObject.SetActive(false);
                        R03LH1.gameObject.SetActive(true);
                    }
                } else if (row == 3) {
                    R04L.color = Color.blue; R04L.text = (points[3, 0]).ToString();
                    R04R.color = Color.blue;
                    R04H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R04LH.gameObject.SetActive(true);
                    } else {
                        R04LH.gameObject.SetActive(false);
                        R04LH1.gameObject.SetActive(true);
                    }
                } else if (row == 4) {
                    R05L.color = Color.blue; R05L.text = (points[4, 0]).ToString();
                    R05R.color = Color.blue;
                    R05H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R05LH.gameObject.SetActive(true);
                    } else {
                        R05LH.gameObject.SetActive(false);
                        R05LH1.gameObject.SetActive(true);
                    }
                } else if (row == 5) {
                    R06L.color = Color.blue; R06L.text = (points[5, 0]).ToString();
                    R06R.color = Color.blue;
                    R06H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R06LH.gameObject.SetActive(true);
                    } else {
                        R06LH.gameObject.SetActive(false);
                        R06LH1.gameObject.SetActive(true);
                    }
                } else if (row == 6) {
                    // R07L now holds player 1's score text. The next call for this row under MaxQ
                    // passes that text to CheckForThisHand.
                    R07L.color = Color.blue; R07L.text = (points[6, 0]).ToString();
                    R07R.color = Color.blue;
                    R07H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R07LH.gameObject.SetActive(true);
                    } else {
                        R07LH.gameObject.SetActive(false);
                        R07LH1.gameObject.SetActive(true);
                    }
                } else if (row == 7) {
                    R08L.color = Color.blue; R08L.text = (points[7, 0]).ToString();
                    R08R.color = Color.blue;
                    R08H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R08LH.gameObject.SetActive(true);
                    } else {
                        R08LH.gameObject.SetActive(false);
                        R08LH1.gameObject.SetActive(true);
                    }
                } else if (row == 8) {
                    R09L.color = Color.blue; R09L.text = (points[8, 0]).ToString();
                    R09R.color = Color.blue;
                    R09H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R09LH.gameObject.SetActive(true);
                    } else {
                        R09LH.gameObject.SetActive(false);
                        R09LH1.gameObject.SetActive(true);
                    }
                } else if (row == 9) {
                    R10L.color = Color.blue; R10L.text = (points[9, 0]).ToString();
                    R10R.color = Color.blue;
                    R10H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R10LH.gameObject.SetActive(true);
                    } else {
                        R10LH.gameObject.SetActive(false);
                        R10LH1.gameObject.SetActive(true);
                    }
                } else if (row == 10) {
                    R11L.color = Color.blue; R11L.text = (points[10, 0]).ToString();
                    R11R.color = Color.blue;
                    R11H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R11LH.gameObject.SetActive(true);
                    } else {
                        R11LH.gameObject.SetActive(false);
                        R11LH1.gameObject.SetActive(true);
                    }
                } else if (row == 11) {
                    R12L.color = Color.blue; R12L.text = (points[11, 0]).ToString();
                    R12R.color = Color.blue;
                    R12H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R12LH.gameObject.SetActive(true);
                    } else {
                        R12LH.gameObject.SetActive(false);
                        R12LH1.gameObject.SetActive(true);
                    }
                } else if (row == 12) {
                    R13L.color = Color.blue; R13L.text = (points[12, 0]).ToString();
                    R13R.color = Color.blue;
                    R13H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R13LH.gameObject.SetActive(true);
                    } else {
                        R13LH.gameObject.SetActive(false);
                        R13LH1.gameObject.SetActive(true);
                    }
                } else if (row == 13) {
                    R14L.color = Color.blue; R14L.text = (points[13, 0]).ToString();
                    R14R.color = Color.blue;
                    R14H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R14LH.gameObject.SetActive(true);
                    } else {
                        R14LH.gameObject.SetActive(false);
                        R14LH1.gameObject.SetActive(true);
                    }
                } else if (row == 14) {
                    // For row 14 the score goes into R15L, a label that Hard, Original and Medium
                    // pass to CheckForThisHand on later calls for this row.
                    R15L.color = Color.blue; R15L.text = (points[14, 0]).ToString();
                    R15R.color = Color.blue;
                    R15H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R15LH.gameObject.SetActive(true);
                    } else {
                        R15LH.gameObject.SetActive(false);
                        R15LH1.gameObject.SetActive(true);
                    }
                } else if (row == 15) {
                    R16L.color = Color.blue; R16L.text = (points[15, 0]).ToString();
                    R16R.color = Color.blue;
                    R16H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R16LH.gameObject.SetActive(true);
                    } else {
                        R16LH.gameObject.SetActive(false);
                        R16LH1.gameObject.SetActive(true);
                    }
                } else if (row == 16) {
                    R17L.color = Color.blue; R17L.text = (points[16, 0]).ToString();
                    R17R.color = Color.blue;
                    R17H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R17LH.gameObject.SetActive(true);
                    } else {
                        R17LH.gameObject.SetActive(false);
                        R17LH1.gameObject.SetActive(true);
                    }
                } else if (row == 17) {
                    R18L.color = Color.blue; R18L.text = (points[17, 0]).ToString();
                    R18R.color = Color.blue;
                    R18H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R18LH.gameObject.SetActive(true);
                    } else {
                        R18LH.gameObject.SetActive(false);
                        R18LH1.gameObject.SetActive(true);
                    }
                } else if (row == 18) {
                    R19L.color = Color.blue; R19L.text = (points[18, 0]).ToString();
                    R19R.color = Color.blue;
                    R19H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R19LH.gameObject.SetActive(true);
                    } else {
                        R19LH.gameObject.SetActive(false);
                        R19LH1.gameObject.SetActive(true);
                    }
                } else if (row == 19) {
                    R20L.color = Color.blue; R20L.text = (points[19, 0]).ToString();
                    R20R.color = Color.blue;
                    R20H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R20LH.gameObject.SetActive(true);
                    } else {
                        R20LH.gameObject.SetActive(false);
                        R20LH1.gameObject.SetActive(true);
                    }
                } else if (row == 20) {
                    R21L.color = Color.blue; R21L.text = (points[20, 0]).ToString();
                    R21R.color = Color.blue;
                    R21H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R21LH.gameObject.SetActive(true);
                    } else {
                        R21LH.gameObject.SetActive(false);
                        R21LH1.gameObject.SetActive(true);
                    }
                } else if (row == 21) {
                    R22L.color = Color.blue; R22L.text = (points[21, 0]).ToString();
                    R22R.color = Color.blue;
                    R22H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R22LH.gameObject.SetActive(true);
                    } else {
                        R22LH.gameObject.SetActive(false);
                        R22LH1.gameObject.SetActive(true);
                    }
                } else if (row == 22) {
                    R23L.color = Color.blue; R23L.text = (points[22, 0]).ToString();
                    R23R.color = Color.blue;
                    R23H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R23LH.gameObject.SetActive(true);
                    } else {
                        R23LH.gameObject.SetActive(false);
                        R23LH1.gameObject.SetActive(true);
                    }
                } else if (row == 23) {
                    R24L.color = Color.blue; R24L.text = (points[23, 0]).ToString();
                    R24R.color = Color.blue;
                    R24H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R24LH.gameObject.SetActive(true);
                    } else {
                        R24LH.gameObject.SetActive(false);
                        R24LH1.gameObject.SetActive(true);
                    }
                } else if (row == 24) {
                    // Row 24's score goes into R25L, which the row 24 hand check reads under every
                    // configuration on the next call.
                    R25L.color = Color.blue; R25L.text = (points[24, 0]).ToString();
                    R25R.color = Color.blue;
                    R25H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R25LH.gameObject.SetActive(true);
                    } else {
                        R25LH.gameObject.SetActive(false);
                        R25LH1.gameObject.SetActive(true);
                    }
                } else if (row == 25) {
                    R26L.color = Color.blue; R26L.text = (points[25, 0]).ToString();
                    R26R.color = Color.blue;
                    R26H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R26LH.gameObject.SetActive(true);
                    } else {
                        R26LH.gameObject.SetActive(false);
                        R26LH1.gameObject.SetActive(true);
                    }
                } else if (row == 26) {
                    R27L.color = Color.blue; R27L.text = (points[26, 0]).ToString();
                    R27R.color = Color.blue;
                    R27H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R27LH.gameObject.SetActive(true);
                    } else {
                        R27LH.gameObject.SetActive(false);
                        R27LH1.gameObject.SetActive(true);
                    }
                } else if (row == 27) {
                    // Row 27's score is written to R28L, the last label in the chain. The totals
                    // slot at index 28 gets no row label.
                    R28L.color = Color.blue; R28L.text = (points[27, 0]).ToString();
                    R28R.color = Color.blue;
                    R28H1.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R28LH.gameObject.SetActive(true);
                    } else {
                        R28LH.gameObject.SetActive(false);
                        R28LH1.gameObject.SetActive(true);
                    }
                }         
            } else if (countR >= 3) {
                // Player 2's score uses the same formula as player 1's: all five cells plus the
                // bonus.
                points[row, 1] = rowVals + handBonus;
                // Example: countR 4 with cells summing to 30 and a made hand gives points[0, 1] =
                // 80, shown in the right label.
                if (row == 0) {
                    // Player 2 is shown in red on both labels. The score goes into the right label
                    // once its earlier text has been parked.
                    R01R.color = Color.red; 
                    if (countR == 3) {
                        // Before the score overwrites the right label, its earlier text is parked
                        // in the left label. This happens only when red reaches exactly three
                        // cells and the left label is empty, so a fourth or fifth red cell never
                        // overwrites the parked text. The reset branch for player 2 above copies
                        // it back, so the two must stay in step.
                        if (R01L.text == "") R01L.text = R01R.text;
                    }
                    // The right label now shows player 2's score. Its earlier text survives only
                    // in the left label, parked in this call or an earlier one.
                    R01R.text = (points[0, 1]).ToString();
                    // The left label holds the parked text rather than a score, and it is coloured
                    // red as well.
                    R01L.color = Color.red;
                    // H2 marks player 2's ownership, the way H1 does for player 1.
                    R01H2.gameObject.SetActive(true);
                    // The bonus markers follow the same rule as player 1's, using RH and RH1.
                    if (handBonus > 0) {
                        R01RH.gameObject.SetActive(true);
                    } else {
                        R01RH.gameObject.SetActive(false);
                        // As with LH1 for player 1, RH1 is shown only when there is no bonus, and
                        // it is not hidden when a bonus is later added.
                        R01RH1.gameObject.SetActive(true);
                    }
                } else if (row == 1) {
                    R02R.color = Color.red;
                    if (countR == 3) {
                        // Trace: R02R shows text x and countR rises from 2 to 3. R02L is empty, so
                        // x moves to R02L and the score replaces x in R02R. When countR later
                        // reaches 4, this copy is skipped and x stays in R02L.
                        if (R02L.text == "") R02L.text = R02R.text;
                    }
                    R02R.text = (points[1, 1]).ToString();
                    R02L.color = Color.red;
                    R02H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R02RH.gameObject.SetActive(true);
                    } else {
                        R02RH.gameObject.SetActive(false);
                        R02RH1.gameObject.SetActive(true);
                    }
                } else if (row == 2) {
                    R03R.color = Color.red;
                    if (countR == 3) {
                        if (R03L.text == "") R03L.text = R03R.text;
                    }
                    R03R.text = (points[2, 1]).ToString();
                    R03L.color = Color.red;
                    R03H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R03RH.gameObject.SetActive(true);
                    } else {
                        R03RH.gameObject.SetActive(false);
                        R03RH1.gameObject.SetActive(true);
                    }
                } else if (row == 3) {
                    R04R.color = Color.red;
                    if (countR == 3) {
                        if (R04L.text == "") R04L.text = R04R.text;
                    }
                    R04R.text = (points[3, 1]).ToString();
                    R04L.color = Color.red;
                    R04H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R04RH.gameObject.SetActive(true);
                    } else {
                        R04RH.gameObject.SetActive(false);
                        R04RH1.gameObject.SetActive(true);
                    }
                } else if (row == 4) {
                    R05R.color = Color.red;
                    if (countR == 3) {
                        if (R05L.text == "") R05L.text = R05R.text;
                    }
                    R05R.text = (points[4, 1]).ToString();
                    R05L.color = Color.red;
                    R05H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R05RH.gameObject.SetActive(true);
                    } else {
                        R05RH.gameObject.SetActive(false);
                        R05RH1.gameObject.SetActive(true);
                    }
                } else if (row == 5) {
                    R06R.color = Color.red;
                    if (countR == 3) {
                        if (R06L.text == "") R06L.text = R06R.text;
                    }
                    R06R.text = (points[5, 1]).ToString();
                    R06L.color = Color.red;
                    R06H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R06RH.gameObject.SetActive(true);
                    } else {
                        R06RH.gameObject.SetActive(false);
                        R06RH1.gameObject.SetActive(true);
                    }
                } else if (row == 6) {
                    R07R.color = Color.red;
                    if (countR == 3) {
                        // R07L receives the parked text here. Under MaxQ, the row 6 hand check
                        // reads R07L, so on later calls it sees the parked text on the left and
                        // the score on the right.
                        if (R07L.text == "") R07L.text = R07R.text;
                    }
                    R07R.text = (points[6, 1]).ToString();
                    R07L.color = Color.red;
                    R07H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R07RH.gameObject.SetActive(true);
                    } else {
                        R07RH.gameObject.SetActive(false);
                        R07RH1.gameObject.SetActive(true);
                    }
                } else if (row == 7) {
                    R08R.color = Color.red;
                    if (countR == 3) {
                        if (R08L.text == "") R08L.text = R08R.text;
                    }
                    R08R.text = (points[7, 1]).ToString();
                    R08L.color = Color.red;
                    R08H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R08RH.gameObject.SetActive(true);
                    } else {
                        R08RH.gameObject.SetActive(false);
                        R08RH1.gameObject.SetActive(true);
                    }
                } else if (row == 8) {
                    R09R.color = Color.red;
                    if (countR == 3) {
                        if (R09L.text == "") R09L.text = R09R.text;
                    }
                    R09R.text = (points[8, 1]).ToString();
                    R09L.color = Color.red;
                    R09H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R09RH.gameObject.SetActive(true);
                    } else {
                        R09RH.gameObject.SetActive(false);
                        R09RH1.gameObject.SetActive(true);
                    }
                } else if (row == 9) {
                    R10R.color = Color.red;
                    if (countR == 3) {
                        if (R10L.text == "") R10L.text = R10R.text;
                    }
                    R10R.text = (points[9, 1]).ToString();
                    R10L.color = Color.red;
                    R10H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R10RH.gameObject.SetActive(true);
                    } else {
                        R10RH.gameObject.SetActive(false);
                        R10RH1.gameObject.SetActive(true);
                    }
                } else if (row == 10) {
                    R11R.color = Color.red;
                    if (countR == 3) {
                        if (R11L.text == "") R11L.text = R11R.text;
                    }
                    R11R.text = (points[10, 1]).ToString();
                    R11L.color = Color.red;
                    R11H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R11RH.gameObject.SetActive(true);
                    } else {
                        R11RH.gameObject.SetActive(false);
                        R11RH1.gameObject.SetActive(true);
                    }
                } else if (row == 11) {
                    R12R.color = Color.red;
                    if (countR == 3) {
                        if (R12L.text == "") R12L.text = R12R.text;
                    }
                    R12R.text = (points[11, 1]).ToString();
                    R12L.color = Color.red;
                    R12H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R12RH.gameObject.SetActive(true);
                    } else {
                        R12RH.gameObject.SetActive(false);
                        R12RH1.gameObject.SetActive(true);
                    }
                } else if (row == 12) {
                    R13R.color = Color.red;
                    if (countR == 3) {
                        if (R13L.text == "") R13L.text = R13R.text;
                    }
                    R13R.text = (points[12, 1]).ToString();
                    R13L.color = Color.red;
                    R13H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R13RH.gameObject.SetActive(true);
                    } else {
                        R13RH.gameObject.SetActive(false);
                        R13RH1.gameObject.SetActive(true);
                    }
                } else if (row == 13) {
                    R14R.color = Color.red;
                    if (countR == 3) {
                        if (R14L.text == "") R14L.text = R14R.text;
                    }
                    R14R.text = (points[13, 1]).ToString();
                    R14L.color = Color.red;
                    R14H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R14RH.gameObject.SetActive(true);
                    } else {
                        R14RH.gameObject.SetActive(false);
                        R14RH1.gameObject.SetActive(true);
                    }
                } else if (row == 14) {
                    R15R.color = Color.red;
                    if (countR == 3) {
                        if (R15L.text == "") R15L.text = R15R.text;
                    }
                    R15R.text = (points[14, 1]).ToString();
                    R15L.color = Color.red;
                    R15H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R15RH.gameObject.SetActive(true);
                    } else {
                        R15RH.gameObject.SetActive(false);
                        R15RH1.gameObject.SetActive(true);
                    }
                } else if (row == 15) {
                    R16R.color = Color.red;
                    if (countR == 3) {
                        if (R16L.text == "") R16L.text = R16R.text;
                    }
                    R16R.text = (points[15, 1]).ToString();
                    R16L.color = Color.red;
                    R16H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R16RH.gameObject.SetActive(true);
                    } else {
                        R16RH.gameObject.SetActive(false);
                        R16RH1.gameObject.SetActive(true);
                    }
                } else if (row == 16) {
                    R17R.color = Color.red;
                    if (countR == 3) {
                        if (R17L.text == "") R17L.text = R17R.text;
                    }
                    R17R.text = (points[16, 1]).ToString();
                    R17L.color = Color.red;
                    R17H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R17RH.gameObject.SetActive(true);
                    } else {
                        R17RH.gameObject.SetActive(false);
                        R17RH1.gameObject.SetActive(true);
                    }
                } else if (row == 17) {
                    R18R.color = Color.red;
                    if (countR == 3) {
                        if (R18L.text == "") R18L.text = R18R.text;
                    }
                    R18R.text = (points[17, 1]).ToString();
                    R18L.color = Color.red;
                    R18H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R18RH.gameObject.SetActive(true);
                    } else {
                        R18RH.gameObject.SetActive(false);
                        R18RH1.gameObject.SetActive(true);
                    }
                } else if (row == 18) {
                    R19R.color = Color.red;
                    if (countR == 3) {
                        if (R19L.text == "") R19L.text = R19R.text;
                    }
                    R19R.text = (points[18, 1]).ToString();
                    R19L.color = Color.red;
                    R19H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R19RH.gameObject.SetActive(true);
                    } else {
                        R19RH.gameObject.SetActive(false);
                        R19RH1.gameObject.SetActive(true);
                    }
                } else if (row == 19) {
                    R20R.color = Color.red;
                    if (countR == 3) {
                        if (R20L.text == "") R20L.text = R20R.text;
                    }
                    R20R.text = (points[19, 1]).ToString();
                    R20L.color = Color.red;
                    R20H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R20RH.gameObject.SetActive(true);
                    } else {
                        R20RH.gameObject.SetActive(false);
                        R20RH1.gameObject.SetActive(true);
                    }
                } else if (row == 20) {
                    R21R.color = Color.red;
                    if (countR == 3) {
                        if (R21L.text == "") R21L.text = R21R.text;
                    }
                    R21R.text = (points[20, 1]).ToString();
                    R21L.color = Color.red;
                    R21H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R21RH.gameObject.SetActive(true);
                    } else {
                        R21RH.gameObject.SetActive(false);
                        R21RH1.gameObject.SetActive(true);
                    }
                } else if (row == 21) {
                    R22R.color = Color.red;
                    if (countR == 3) {
                        if (R22L.text == "") R22L.text = R22R.text;
                    }
                    R22R.text = (points[21, 1]).ToString();
                    R22L.color = Color.red;
                    R22H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R22RH.gameObject.SetActive(true);
                    } else {
                        R22RH.gameObject.SetActive(false);
                        R22RH1.gameObject.SetActive(true);
                    }
                } else if (row == 22) {
                    R23R.color = Color.red;
                    if (countR == 3) {
                        if (R23L.text == "") R23L.text = R23R.text;
                    }
                    R23R.text = (points[22, 1]).ToString();
                    R23L.color = Color.red;
                    R23H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R23RH.gameObject.SetActive(true);
                    } else {
                        R23RH.gameObject.SetActive(false);
                        R23RH1.gameObject.SetActive(true);
                    }
                } else if (row == 23) {
                    R24R.color = Color.red;
                    if (countR == 3) {
                        if (R24L.text == "") R24L.text = R24R.text;
                    }
                    R24R.text = (points[23, 1]).ToString();
                    R24L.color = Color.red;
                    R24H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R24RH.gameObject.SetActive(true);
                    } else {
                        R24RH.gameObject.SetActive(false);
                        R24RH1.gameObject.SetActive(true);
                    }
                } else if (row == 24) {
                    R25R.color = Color.red;
                    if (countR == 3) {
                        if (R25L.text == "") R25L.text = R25R.text;
                    }
                    R25R.text = (points[24, 1]).ToString();
                    R25L.color = Color.red;
                    R25H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R25RH.gameObject.SetActive(true);
                    } else {
                        R25RH.gameObject.SetActive(false);
                        R25RH1.gameObject.SetActive(true);
                    }
                } else if (row == 25) {
                    R26R.color = Color.red;
                    if (countR == 3) {
                        if (R26L.text == "") R26L.text = R26R.text;
                    }
                    R26R.text = (points[25, 1]).ToString();
                    R26L.color = Color.red;
                    R26H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R26RH.gameObject.SetActive(true);
                    } else {
                        R26RH.gameObject.SetActive(false);
                        R26RH1.gameObject.SetActive(true);
                    }
                } else if (row == 26) {
                    R27R.color = Color.red;
                    if (countR == 3) {
                        if (R27L.text == "") R27L.text = R27R.text;
                    }
                    R27R.text = (points[26, 1]).ToString();
                    R27L.color = Color.red;
                    R27H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R27RH.gameObject.SetActive(true);
                    } else {
                        R27RH.gameObject.SetActive(false);
                        R27RH1.gameObject.SetActive(true);
                    }
                } else if (row == 27) {
                    R28R.color = Color.red;
                    if (countR == 3) {
                        if (R28L.text == "") R28L.text = R28R.text;
                    }
                    // Row 27's player 2 score lands in R28R, and the parked text, if any, stays in
                    // R28L.
                    R28R.text = (points[27, 1]).ToString();
                    R28L.color = Color.red;
                    R28H2.gameObject.SetActive(true);
                    if (handBonus > 0) {
                        R28RH.gameObject.SetActive(true);
                    } else {
                        R28RH.gameObject.SetActive(false);
                        R28RH1.gameObject.SetActive(true);
                    }
                }
            }
        }
        // Only the changed column's max highlight is looked at, and this method only ever switches
        // it off, never on. Each column has its own value: 4, 6, 8, 12 and 20 for columns 0 to 4.
        // Any other value in the changed cell hides that highlight.
        if (col == 0) {
            // The test reads board only, not valueOwner, so a cell's highlight is hidden whenever
            // its value differs from 4, whoever holds the cell. Example: board[row, 0] becomes 3
            // and the row's C1 max highlight is hidden. A value of 4 leaves it as it was.
            if (board[row, 0] != 4) {
                if (row == 0) {
                    // This is the only place in this method that touches the C1 max highlight of
                    // row 0.
                    R01C1MaxH.gameObject.SetActive(false);
                } else if (row == 1) {
                    R02C1MaxH.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03C1MaxH.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04C1MaxH.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05C1MaxH.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06C1MaxH.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07C1MaxH.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08C1MaxH.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09C1MaxH.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10C1MaxH.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11C1MaxH.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12C1MaxH.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13C1MaxH.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14C1MaxH.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15C1MaxH.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16C1MaxH.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17C1MaxH.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18C1MaxH.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19C1MaxH.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20C1MaxH.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21C1MaxH.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22C1MaxH.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23C1MaxH.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24C1MaxH.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25C1MaxH.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26C1MaxH.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27C1MaxH.gameObject.SetActive(false);
                } else if (row == 27) {
                    // Row 27's C1 highlight is the last in this chain. Other columns of the same
                    // row are not touched when col is 0.
                    R28C1MaxH.gameObject.SetActive(false);
                }
            }
        } else if (col == 1) {
            // For column 1 the value is 6. Highlight names count columns from C1, so col 1 maps to
            // C2.
            if (board[row, 1] != 6) {
                // Example: a value of 5 in column 1 hides that row's C2MaxH, while a value of 6
                // leaves it unchanged.
                if (row == 0) {
                    R01C2MaxH.gameObject.SetActive(false);
                } else if (row == 1) {
                    R02C2MaxH.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03C2MaxH.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04C2MaxH.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05C2MaxH.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06C2MaxH.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07C2MaxH.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08C2MaxH.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09C2MaxH.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10C2MaxH.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11C2MaxH.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12C2MaxH.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13C2MaxH.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14C2MaxH.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15C2MaxH.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16C2MaxH.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17C2MaxH.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18C2MaxH.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19C2MaxH.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20C2MaxH.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21C2MaxH.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22C2MaxH.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23C2MaxH.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24C2MaxH.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25C2MaxH.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26C2MaxH.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27C2MaxH.gameObject.SetActive(false);
                } else if (row == 27) {
                    R28C2MaxH.gameObject.SetActive(false);
                }
            }
        } else if (col == 2) {
            // For column 2 the value is 8, shown by the C3 highlights.
            if (board[row, 2] != 8) {
                // Example: a value of 7 in column 2 hides the row's C3MaxH.
                if (row == 0) {
                    R01C3MaxH.gameObject.SetActive(false);
                } else if (row == 1) {
                    R02C3MaxH.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03C3MaxH.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04C3MaxH.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05C3MaxH.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06C3MaxH.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07C3MaxH.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08C3MaxH.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09C3MaxH.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10C3MaxH.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11C3MaxH.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12C3MaxH.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13C3MaxH.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14C3MaxH.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15C3MaxH.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16C3MaxH.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17C3MaxH.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18C3MaxH.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19C3MaxH.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20C3MaxH.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21C3MaxH.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22C3MaxH.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23C3MaxH.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24C3MaxH.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25C3MaxH.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26C3MaxH.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27C3MaxH.gameObject.SetActive(false);
                } else if (row == 27) {
                    R28C3MaxH.gameObject.SetActive(false);
                }
            }
        } else if (col == 3) {
            // For column 3 the value is 12, shown by the C4 highlights.
            if (board[row, 3] != 12) {
                // Example: a value of 10 in column 3 hides the row's C4MaxH, while 12 keeps its
                // current state.
                if (row == 0) {
                    R01C4MaxH.gameObject.SetActive(false);
                } else if (row == 1) {
                    R02C4MaxH.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03C4MaxH.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04C4MaxH.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05C4MaxH.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06C4MaxH.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07C4MaxH.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08C4MaxH.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09C4MaxH.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10C4MaxH.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11C4MaxH.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12C4MaxH.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13C4MaxH.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14C4MaxH.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15C4MaxH.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16C4MaxH.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17C4MaxH.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18C4MaxH.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19C4MaxH.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20C4MaxH.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21C4MaxH.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22C4MaxH.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23C4MaxH.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24C4MaxH.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25C4MaxH.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26C4MaxH.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27C4MaxH.gameObject.SetActive(false);
                } else if (row == 27) {
                    R28C4MaxH.gameObject.SetActive(false);
                }
            }
        } else if (col == 4) {
            // For column 4 the value is 20, shown by the C5 highlights.
            if (board[row, 4] != 20) {
                // Example: a value of 19 in column 4 hides the row's C5MaxH. A col outside 0 to 4
                // matches no branch and leaves all highlights alone.
                if (row == 0) {
                    R01C5MaxH.gameObject.SetActive(false);
                } else if (row == 1) {
                    R02C5MaxH.gameObject.SetActive(false);
                } else if (row == 2) {
                    R03C5MaxH.gameObject.SetActive(false);
                } else if (row == 3) {
                    R04C5MaxH.gameObject.SetActive(false);
                } else if (row == 4) {
                    R05C5MaxH.gameObject.SetActive(false);
                } else if (row == 5) {
                    R06C5MaxH.gameObject.SetActive(false);
                } else if (row == 6) {
                    R07C5MaxH.gameObject.SetActive(false);
                } else if (row == 7) {
                    R08C5MaxH.gameObject.SetActive(false);
                } else if (row == 8) {
                    R09C5MaxH.gameObject.SetActive(false);
                } else if (row == 9) {
                    R10C5MaxH.gameObject.SetActive(false);
                } else if (row == 10) {
                    R11C5MaxH.gameObject.SetActive(false);
                } else if (row == 11) {
                    R12C5MaxH.gameObject.SetActive(false);
                } else if (row == 12) {
                    R13C5MaxH.gameObject.SetActive(false);
                } else if (row == 13) {
                    R14C5MaxH.gameObject.SetActive(false);
                } else if (row == 14) {
                    R15C5MaxH.gameObject.SetActive(false);
                } else if (row == 15) {
                    R16C5MaxH.gameObject.SetActive(false);
                } else if (row == 16) {
                    R17C5MaxH.gameObject.SetActive(false);
                } else if (row == 17) {
                    R18C5MaxH.gameObject.SetActive(false);
                } else if (row == 18) {
                    R19C5MaxH.gameObject.SetActive(false);
                } else if (row == 19) {
                    R20C5MaxH.gameObject.SetActive(false);
                } else if (row == 20) {
                    R21C5MaxH.gameObject.SetActive(false);
                } else if (row == 21) {
                    R22C5MaxH.gameObject.SetActive(false);
                } else if (row == 22) {
                    R23C5MaxH.gameObject.SetActive(false);
                } else if (row == 23) {
                    R24C5MaxH.gameObject.SetActive(false);
                } else if (row == 24) {
                    R25C5MaxH.gameObject.SetActive(false);
                } else if (row == 25) {
                    R26C5MaxH.gameObject.SetActive(false);
                } else if (row == 26) {
                    R27C5MaxH.gameObject.SetActive(false);
                } else if (row == 27) {
                    // This is the last max highlight branch. After it, the method moves on to the
                    // totals whatever the column.
                    R28C5MaxH.gameObject.SetActive(false);
                }
            }
        }
        // Index 28 is the totals slot, so points needs at least 29 rows. Both totals are zeroed
        // first because the loop adds onto them. Without the reset, each call would add the whole
        // board on top of the previous totals.
        points[28, 0] = 0; points[28, 1] = 0;
        // The loop sums rows 0 to 27, whether or not their ownership changed in this call.
        for (int i = 0; i < 28; i++) {
            // Example: player 1 holds rows scoring 50 and 92 and player 2 holds one row scoring
            // 80, so the loop ends with totals 142 and 80. Rows cleared by the unowned branch add
            // 0 to both totals.
            points[28, 0] += points[i, 0];
            // Both players are summed in the same pass, so the two totals always cover the same 28
            // rows.
            points[28, 1] += points[i, 1];
        }
        // Both totals are rewritten after every cell change, even when ownership of the row did
        // not change.
        P1Total.text = (points[28, 0]).ToString();
        // The totals are shown as plain integers, such as 142.
        P2Total.text = (points[28, 1]).ToString();
        // With totals 142 and 80 this branch runs: player 1's highlight is on and player 2's is
        // off.
        if (points[28, 0] > points[28, 1]) {
            P1Hilite.gameObject.SetActive(true);
            // P2Hilite must be switched off explicitly, because an earlier call may have left it
            // on after a tie or a player 2 lead.
            P2Hilite.gameObject.SetActive(false);
        } else if (points[28, 0] == points[28, 1]) {
            // A tie lights both players' highlights.
            P1Hilite.gameObject.SetActive(true);
            // Example: at the start, with all scores at 0, the totals tie at 0 and both highlights
            // show.
            P2Hilite.gameObject.SetActive(true);
        } else {
            // When player 2 leads outright, only player 2's highlight stays on.
            P2Hilite.gameObject.SetActive(true);
            // Example: totals 40 and 75 take this branch, so P1Hilite is hidden and P2Hilite
            // shown.
            P1Hilite.gameObject.SetActive(false);
        }           
    }
}
#endregion

/*
 * Shows or hides one steal highlight in a fixed grid of 140 objects, 28 rows by 5 columns, and
 * tints it when shown. A single private method takes a zero-based row and column, finds the
 * matching field through an outer chain of row tests and an inner chain of column tests, and then
 * either deactivates that object or activates it and writes the given colour. The only state
 * involved is each object's own active flag and colour, so for any one cell the most recent call
 * decides what it looks like. Coordinates outside the grid change nothing, and the method returns
 * no value.
 */
using System;
using TMPro;
using UnityEngine;
using System.Diagnostics;
using Debug=UnityEngine.Debug;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Mirror;
using Random = UnityEngine.Random;

using UnityEngine.Advertisements;



public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Shows or hides the steal highlight of one cell in the 28 by 5 grid. When toValueOwner is
    /// true the value has returned to its owner, so the highlight is hidden and color is ignored.
    /// Otherwise the highlight is made active and tinted with color. A row outside 0 to 27 or a col
    /// outside 0 to 4 matches no branch, so the call changes nothing and raises no error.
    /// </summary>
    private void SetStealHighlight(int row, int col, bool toValueOwner, Color color)
    {
        // Row and col are zero-based, but the field names count from one on both axes. For
        // example, row 3, col 2 reaches R04C3StealH, and row 0, col 0 reaches R01C1StealH. Any new
        // cell must keep this offset of one, or it will drive the neighbouring highlight.
        if (row == 0)
        {
            // The colour is written only when showing, and only after the object is activated.
            // Hiding leaves the last tint on the component. Every show assigns the colour again,
            // so a cell shown through this method never reappears with an earlier player's tint.
            // If a cell's field is unassigned, the call throws when it reaches that cell and no
            // other highlight is touched.
            if (col == 0) { if (toValueOwner) { R01C1StealH.gameObject.SetActive(false); } else { R01C1StealH.gameObject.SetActive(true); R01C1StealH.color = color; } return; }
            // Calling again with the same arguments gives the same state. Callers can re-apply a
            // highlight without checking whether it is already shown. A show followed by a hide
            // for the same cell leaves it hidden. A hide followed by a show leaves it shown in the
            // new colour.
            if (col == 1) { if (toValueOwner) { R01C2StealH.gameObject.SetActive(false); } else { R01C2StealH.gameObject.SetActive(true); R01C2StealH.color = color; } return; }
            // Row 0, col 2 reaches R01C3StealH, the middle of the five columns. The column tests
            // run upward from 0, so this branch is reached only after cols 0 and 1 have failed,
            // which costs one row test and three column tests.
            if (col == 2) { if (toValueOwner) { R01C3StealH.gameObject.SetActive(false); } else { R01C3StealH.gameObject.SetActive(true); R01C3StealH.color = color; } return; }
            // Row 0, col 3 reaches R01C4StealH. The hide branch never reads color, so a caller
            // that only hides a cell may pass any Color value without changing the result.
            if (col == 3) { if (toValueOwner) { R01C4StealH.gameObject.SetActive(false); } else { R01C4StealH.gameObject.SetActive(true); R01C4StealH.color = color; } return; }
            // Col 4 is the last column. A col of 5 or more, or a negative col, fails every test in
            // this block. Control then leaves the chain and the method ends with no highlight
            // changed.
            if (col == 4) { if (toValueOwner) { R01C5StealH.gameObject.SetActive(false); } else { R01C5StealH.gameObject.SetActive(true); R01C5StealH.color = color; } return; }
        }
        else if (row == 1)
        {
            // Rows are tested in an else-if chain, so at most one row block runs per call. Each
            // branch returns once its cell is set. For valid input exactly one highlight changes.
            if (col == 0) { if (toValueOwner) { R02C1StealH.gameObject.SetActive(false); } else { R02C1StealH.gameObject.SetActive(true); R02C1StealH.color = color; } return; }
            // Row 1 maps to the R02 fields. A call with row 1, col 1 fails the row 0 test, matches
            // row 1, then makes two column tests before it reaches R02C2StealH and returns.
            if (col == 1) { if (toValueOwner) { R02C2StealH.gameObject.SetActive(false); } else { R02C2StealH.gameObject.SetActive(true); R02C2StealH.color = color; } return; }
            // The inner test on toValueOwner is the same in every branch. True leads only to
            // SetActive(false), and false leads to SetActive(true) followed by the colour write.
            // Changing how a show or a hide behaves means making the same edit in all 140
            // branches.
            if (col == 2) { if (toValueOwner) { R02C3StealH.gameObject.SetActive(false); } else { R02C3StealH.gameObject.SetActive(true); R02C3StealH.color = color; } return; }
            // Row 1, col 3 reaches R02C4StealH. Each cell has its own field, so neighbouring cells
            // can show different colours at the same time. Tinting R02C4StealH leaves the tint of
            // R02C3StealH as it was.
            if (col == 3) { if (toValueOwner) { R02C4StealH.gameObject.SetActive(false); } else { R02C4StealH.gameObject.SetActive(true); R02C4StealH.color = color; } return; }
            // The caller gets no signal about whether a cell matched. A call with row 1 and col 7
            // enters this block, fails all five column tests, and ends silently.
            if (col == 4) { if (toValueOwner) { R02C5StealH.gameObject.SetActive(false); } else { R02C5StealH.gameObject.SetActive(true); R02C5StealH.color = color; } return; }
        }
        else if (row == 2)
        {
            // Row 2 maps to the R03 fields. Row 2, col 0 reaches R03C1StealH after three row tests
            // and one column test.
            if (col == 0) { if (toValueOwner) { R03C1StealH.gameObject.SetActive(false); } else { R03C1StealH.gameObject.SetActive(true); R03C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R03C2StealH.gameObject.SetActive(false); } else { R03C2StealH.gameObject.SetActive(true); R03C2StealH.color = color; } return; }
            // UnityEngine.Color is a struct, so color arrives as a copy. Changing the caller's
            // variable after the call does not alter the tint already set on R03C3StealH.
            if (col == 2) { if (toValueOwner) { R03C3StealH.gameObject.SetActive(false); } else { R03C3StealH.gameObject.SetActive(true); R03C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R03C4StealH.gameObject.SetActive(false); } else { R03C4StealH.gameObject.SetActive(true); R03C4StealH.color = color; } return; }
            // Row 2, col 4 reaches R03C5StealH, the last cell of the third row, after three row
            // tests and five column tests.
            if (col == 4) { if (toValueOwner) { R03C5StealH.gameObject.SetActive(false); } else { R03C5StealH.gameObject.SetActive(true); R03C5StealH.color = color; } return; }
        }
        else if (row == 3)
        {
            // SetActive(true) sets only this object's own active flag. The highlight is still not
            // drawn while any parent object is inactive, so showing a cell here does not guarantee
            // it is visible.
            if (col == 0) { if (toValueOwner) { R04C1StealH.gameObject.SetActive(false); } else { R04C1StealH.gameObject.SetActive(true); R04C1StealH.color = color; } return; }
            // Row 3, col 1 reaches R04C2StealH. The same call with toValueOwner true would
            // deactivate it and keep the colour it last had.
            if (col == 1) { if (toValueOwner) { R04C2StealH.gameObject.SetActive(false); } else { R04C2StealH.gameObject.SetActive(true); R04C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R04C3StealH.gameObject.SetActive(false); } else { R04C3StealH.gameObject.SetActive(true); R04C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R04C4StealH.gameObject.SetActive(false); } else { R04C4StealH.gameObject.SetActive(true); R04C4StealH.color = color; } return; }
            // Row 3, col 4 reaches R04C5StealH after four row tests and five column tests, nine
            // comparisons in all.
            if (col == 4) { if (toValueOwner) { R04C5StealH.gameObject.SetActive(false); } else { R04C5StealH.gameObject.SetActive(true); R04C5StealH.color = color; } return; }
        }
        else if (row == 4)
        {
            // Row 4 maps to R05. The row tests check for equality one at a time, so the work
            // before the column tests grows with the row index: row 4 needs five row tests.
            if (col == 0) { if (toValueOwner) { R05C1StealH.gameObject.SetActive(false); } else { R05C1StealH.gameObject.SetActive(true); R05C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R05C2StealH.gameObject.SetActive(false); } else { R05C2StealH.gameObject.SetActive(true); R05C2StealH.color = color; } return; }
            // Row 4, col 2 reaches R05C3StealH, the centre cell of the fifth row.
            if (col == 2) { if (toValueOwner) { R05C3StealH.gameObject.SetActive(false); } else { R05C3StealH.gameObject.SetActive(true); R05C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R05C4StealH.gameObject.SetActive(false); } else { R05C4StealH.gameObject.SetActive(true); R05C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R05C5StealH.gameObject.SetActive(false); } else { R05C5StealH.gameObject.SetActive(true); R05C5StealH.color = color; } return; }
        }
        else if (row == 5)
        {
            // Row 5 maps to R06. Row 5, col 0 reaches R06C1StealH.
            if (col == 0) { if (toValueOwner) { R06C1StealH.gameObject.SetActive(false); } else { R06C1StealH.gameObject.SetActive(true); R06C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R06C2StealH.gameObject.SetActive(false); } else { R06C2StealH.gameObject.SetActive(true); R06C2StealH.color = color; } return; }
            // The method makes no network call of its own. Every branch changes only an object
            // held in a field of this Dodeo instance.
            if (col == 2) { if (toValueOwner) { R06C3StealH.gameObject.SetActive(false); } else { R06C3StealH.gameObject.SetActive(true); R06C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R06C4StealH.gameObject.SetActive(false); } else { R06C4StealH.gameObject.SetActive(true); R06C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R06C5StealH.gameObject.SetActive(false); } else { R06C5StealH.gameObject.SetActive(true); R06C5StealH.color = color; } return; }
        }
        else if (row == 6)
        {
            // Row 6 maps to R07. A call with row 6 and col -1 enters this block, fails all five
            // column tests because they check only for 0 to 4, and changes nothing.
            if (col == 0) { if (toValueOwner) { R07C1StealH.gameObject.SetActive(false); } else { R07C1StealH.gameObject.SetActive(true); R07C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R07C2StealH.gameObject.SetActive(false); } else { R07C2StealH.gameObject.SetActive(true); R07C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R07C3StealH.gameObject.SetActive(false); } else { R07C3StealH.gameObject.SetActive(true); R07C3StealH.color = color; } return; }
            // Row 6, col 3 reaches R07C4StealH. Calling SetActive(true) on an object that is
            // already active leaves it active, so the call only refreshes the colour.
            if (col == 3) { if (toValueOwner) { R07C4StealH.gameObject.SetActive(false); } else { R07C4StealH.gameObject.SetActive(true); R07C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R07C5StealH.gameObject.SetActive(false); } else { R07C5StealH.gameObject.SetActive(true); R07C5StealH.color = color; } return; }
        }
        else if (row == 7)
        {
            // Row 7 maps to R08. Row 7, col 0 reaches R08C1StealH after eight row tests and one
            // column test.
            if (col == 0) { if (toValueOwner) { R08C1StealH.gameObject.SetActive(false); } else { R08C1StealH.gameObject.SetActive(true); R08C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R08C2StealH.gameObject.SetActive(false); } else { R08C2StealH.gameObject.SetActive(true); R08C2StealH.color = color; } return; }
            // Row 7, col 2 reaches R08C3StealH. Deactivating a game object also stops its
            // components from updating and rendering. A hide therefore takes the whole highlight
            // object out of play and does not just make it transparent.
            if (col == 2) { if (toValueOwner) { R08C3StealH.gameObject.SetActive(false); } else { R08C3StealH.gameObject.SetActive(true); R08C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R08C4StealH.gameObject.SetActive(false); } else { R08C4StealH.gameObject.SetActive(true); R08C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R08C5StealH.gameObject.SetActive(false); } else { R08C5StealH.gameObject.SetActive(true); R08C5StealH.color = color; } return; }
        }
        else if (row == 8)
        {
            // Row 8 maps to R09, the last of the rows whose field names carry a leading zero.
            if (col == 0) { if (toValueOwner) { R09C1StealH.gameObject.SetActive(false); } else { R09C1StealH.gameObject.SetActive(true); R09C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R09C2StealH.gameObject.SetActive(false); } else { R09C2StealH.gameObject.SetActive(true); R09C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R09C3StealH.gameObject.SetActive(false); } else { R09C3StealH.gameObject.SetActive(true); R09C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R09C4StealH.gameObject.SetActive(false); } else { R09C4StealH.gameObject.SetActive(true); R09C4StealH.color = color; } return; }
            // Row 8, col 4 reaches R09C5StealH after nine row tests and five column tests.
            if (col == 4) { if (toValueOwner) { R09C5StealH.gameObject.SetActive(false); } else { R09C5StealH.gameObject.SetActive(true); R09C5StealH.color = color; } return; }
        }
        else if (row == 9)
        {
            // Row 9 maps to R10, the first two-digit row in the field names. Rows 0 to 8 map to
            // the zero-padded R01 to R09.
            if (col == 0) { if (toValueOwner) { R10C1StealH.gameObject.SetActive(false); } else { R10C1StealH.gameObject.SetActive(true); R10C1StealH.color = color; } return; }
            // Row 9, col 1 reaches R10C2StealH. From this row onward the row part of each field
            // name is row + 1 written with two digits and no padding.
            if (col == 1) { if (toValueOwner) { R10C2StealH.gameObject.SetActive(false); } else { R10C2StealH.gameObject.SetActive(true); R10C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R10C3StealH.gameObject.SetActive(false); } else { R10C3StealH.gameObject.SetActive(true); R10C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R10C4StealH.gameObject.SetActive(false); } else { R10C4StealH.gameObject.SetActive(true); R10C4StealH.color = color; } return; }
            // Row 9, col 4 reaches R10C5StealH after ten row tests and five column tests, fifteen
            // comparisons in all.
            if (col == 4) { if (toValueOwner) { R10C5StealH.gameObject.SetActive(false); } else { R10C5StealH.gameObject.SetActive(true); R10C5StealH.color = color; } return; }
        }
        else if (row == 10)
        {
            // Row 10 maps to R11. Row 10, col 0 reaches R11C1StealH.
            if (col == 0) { if (toValueOwner) { R11C1StealH.gameObject.SetActive(false); } else { R11C1StealH.gameObject.SetActive(true); R11C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R11C2StealH.gameObject.SetActive(false); } else { R11C2StealH.gameObject.SetActive(true); R11C2StealH.color = color; } return; }
            // For row 10, col 2, a show activates R11C3StealH and writes the new colour. A hide
            // for the same cell deactivates it, and the next show then overwrites the old tint.
            if (col == 2) { if (toValueOwner) { R11C3StealH.gameObject.SetActive(false); } else { R11C3StealH.gameObject.SetActive(true); R11C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R11C4StealH.gameObject.SetActive(false); } else { R11C4StealH.gameObject.SetActive(true); R11C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R11C5StealH.gameObject.SetActive(false); } else { R11C5StealH.gameObject.SetActive(true); R11C5StealH.color = color; } return; }
        }
        else if (row == 11)
        {
            // Row 11 maps to R12. The colour is passed through as given, with no clamping or
            // change to any of its channels.
            if (col == 0) { if (toValueOwner) { R12C1StealH.gameObject.SetActive(false); } else { R12C1StealH.gameObject.SetActive(true); R12C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R12C2StealH.gameObject.SetActive(false); } else { R12C2StealH.gameObject.SetActive(true); R12C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R12C3StealH.gameObject.SetActive(false); } else { R12C3StealH.gameObject.SetActive(true); R12C3StealH.color = color; } return; }
            // Row 11, col 3 reaches R12C4StealH after twelve row tests and four column tests.
            if (col == 3) { if (toValueOwner) { R12C4StealH.gameObject.SetActive(false); } else { R12C4StealH.gameObject.SetActive(true); R12C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R12C5StealH.gameObject.SetActive(false); } else { R12C5StealH.gameObject.SetActive(true); R12C5StealH.color = color; } return; }
        }
        else if (row == 12)
        {
            // Row 12 maps to R13. Row 12, col 0 reaches R13C1StealH after thirteen row tests.
            if (col == 0) { if (toValueOwner) { R13C1StealH.gameObject.SetActive(false); } else { R13C1StealH.gameObject.SetActive(true); R13C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R13C2StealH.gameObject.SetActive(false); } else { R13C2StealH.gameObject.SetActive(true); R13C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R13C3StealH.gameObject.SetActive(false); } else { R13C3StealH.gameObject.SetActive(true); R13C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R13C4StealH.gameObject.SetActive(false); } else { R13C4StealH.gameObject.SetActive(true); R13C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R13C5StealH.gameObject.SetActive(false); } else { R13C5StealH.gameObject.SetActive(true); R13C5StealH.color = color; } return; }
        }
        else if (row == 13)
        {
            // Row 13 maps to R14. Rows 0 to 13 form the first half of the 28 rows and rows 14 to
            // 27 the second.
            if (col == 0) { if (toValueOwner) { R14C1StealH.gameObject.SetActive(false); } else { R14C1StealH.gameObject.SetActive(true); R14C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R14C2StealH.gameObject.SetActive(false); } else { R14C2StealH.gameObject.SetActive(true); R14C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R14C3StealH.gameObject.SetActive(false); } else { R14C3StealH.gameObject.SetActive(true); R14C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R14C4StealH.gameObject.SetActive(false); } else { R14C4StealH.gameObject.SetActive(true); R14C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R14C5StealH.gameObject.SetActive(false); } else { R14C5StealH.gameObject.SetActive(true); R14C5StealH.color = color; } return; }
        }
        else if (row == 14)
        {
            // Row 14 maps to R15. Row 14, col 0 reaches R15C1StealH.
            if (col == 0) { if (toValueOwner) { R15C1StealH.gameObject.SetActive(false); } else { R15C1StealH.gameObject.SetActive(true); R15C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R15C2StealH.gameObject.SetActive(false); } else { R15C2StealH.gameObject.SetActive(true); R15C2StealH.color = color; } return; }
            // Row 14, col 2 reaches R15C3StealH. One call changes one cell, so hiding a whole row
            // takes five calls, one per column from 0 to 4, each with toValueOwner true.
            if (col == 2) { if (toValueOwner) { R15C3StealH.gameObject.SetActive(false); } else { R15C3StealH.gameObject.SetActive(true); R15C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R15C4StealH.gameObject.SetActive(false); } else { R15C4StealH.gameObject.SetActive(true); R15C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R15C5StealH.gameObject.SetActive(false); } else { R15C5StealH.gameObject.SetActive(true); R15C5StealH.color = color; } return; }
        }
        else if (row == 15)
        {
            // Row 15 maps to R16. Since the parameters are only compared for equality, large
            // values such as int.MaxValue cannot overflow here and simply match no row.
            if (col == 0) { if (toValueOwner) { R16C1StealH.gameObject.SetActive(false); } else { R16C1StealH.gameObject.SetActive(true); R16C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R16C2StealH.gameObject.SetActive(false); } else { R16C2StealH.gameObject.SetActive(true); R16C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R16C3StealH.gameObject.SetActive(false); } else { R16C3StealH.gameObject.SetActive(true); R16C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R16C4StealH.gameObject.SetActive(false); } else { R16C4StealH.gameObject.SetActive(true); R16C4StealH.color = color; } return; }
            // Row 15, col 4 reaches R16C5StealH after sixteen row tests and five column tests.
            if (col == 4) { if (toValueOwner) { R16C5StealH.gameObject.SetActive(false); } else { R16C5StealH.gameObject.SetActive(true); R16C5StealH.color = color; } return; }
        }
        else if (row == 16)
        {
            // Row 16 maps to R17. Row 16, col 0 reaches R17C1StealH.
            if (col == 0) { if (toValueOwner) { R17C1StealH.gameObject.SetActive(false); } else { R17C1StealH.gameObject.SetActive(true); R17C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R17C2StealH.gameObject.SetActive(false); } else { R17C2StealH.gameObject.SetActive(true); R17C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R17C3StealH.gameObject.SetActive(false); } else { R17C3StealH.gameObject.SetActive(true); R17C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R17C4StealH.gameObject.SetActive(false); } else { R17C4StealH.gameObject.SetActive(true); R17C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R17C5StealH.gameObject.SetActive(false); } else { R17C5StealH.gameObject.SetActive(true); R17C5StealH.color = color; } return; }
        }
        else if (row == 17)
        {
            // Row 17 maps to R18. A show with toValueOwner false both activates and recolours, so
            // the cell needs no separate colour call before it appears.
            if (col == 0) { if (toValueOwner) { R18C1StealH.gameObject.SetActive(false); } else { R18C1StealH.gameObject.SetActive(true); R18C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R18C2StealH.gameObject.SetActive(false); } else { R18C2StealH.gameObject.SetActive(true); R18C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R18C3StealH.gameObject.SetActive(false); } else { R18C3StealH.gameObject.SetActive(true); R18C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R18C4StealH.gameObject.SetActive(false); } else { R18C4StealH.gameObject.SetActive(true); R18C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R18C5StealH.gameObject.SetActive(false); } else { R18C5StealH.gameObject.SetActive(true); R18C5StealH.color = color; } return; }
        }
        else if (row == 18)
        {
            // Row 18 maps to R19. Row 18, col 0 reaches R19C1StealH after nineteen row tests.
            if (col == 0) { if (toValueOwner) { R19C1StealH.gameObject.SetActive(false); } else { R19C1StealH.gameObject.SetActive(true); R19C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R19C2StealH.gameObject.SetActive(false); } else { R19C2StealH.gameObject.SetActive(true); R19C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R19C3StealH.gameObject.SetActive(false); } else { R19C3StealH.gameObject.SetActive(true); R19C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R19C4StealH.gameObject.SetActive(false); } else { R19C4StealH.gameObject.SetActive(true); R19C4StealH.color = color; } return; }
            // Clearing every highlight through this method takes 140 calls, one for each of the 28
            // rows times 5 columns, each with toValueOwner true.
            if (col == 4) { if (toValueOwner) { R19C5StealH.gameObject.SetActive(false); } else { R19C5StealH.gameObject.SetActive(true); R19C5StealH.color = color; } return; }
        }
        else if (row == 19)
        {
            // Row 19 maps to R20, the first field name in the twenties.
            if (col == 0) { if (toValueOwner) { R20C1StealH.gameObject.SetActive(false); } else { R20C1StealH.gameObject.SetActive(true); R20C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R20C2StealH.gameObject.SetActive(false); } else { R20C2StealH.gameObject.SetActive(true); R20C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R20C3StealH.gameObject.SetActive(false); } else { R20C3StealH.gameObject.SetActive(true); R20C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R20C4StealH.gameObject.SetActive(false); } else { R20C4StealH.gameObject.SetActive(true); R20C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R20C5StealH.gameObject.SetActive(false); } else { R20C5StealH.gameObject.SetActive(true); R20C5StealH.color = color; } return; }
        }
        else if (row == 20)
        {
            // Row 20 maps to R21. Row 20, col 0 reaches R21C1StealH.
            if (col == 0) { if (toValueOwner) { R21C1StealH.gameObject.SetActive(false); } else { R21C1StealH.gameObject.SetActive(true); R21C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R21C2StealH.gameObject.SetActive(false); } else { R21C2StealH.gameObject.SetActive(true); R21C2StealH.color = color; } return; }
            // Row 20, col 2 reaches R21C3StealH after twenty-one row tests and three column tests.
            if (col == 2) { if (toValueOwner) { R21C3StealH.gameObject.SetActive(false); } else { R21C3StealH.gameObject.SetActive(true); R21C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R21C4StealH.gameObject.SetActive(false); } else { R21C4StealH.gameObject.SetActive(true); R21C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R21C5StealH.gameObject.SetActive(false); } else { R21C5StealH.gameObject.SetActive(true); R21C5StealH.color = color; } return; }
        }
        else if (row == 21)
        {
            // Row 21 maps to R22. Row 21, col 0 reaches R22C1StealH.
            if (col == 0) { if (toValueOwner) { R22C1StealH.gameObject.SetActive(false); } else { R22C1StealH.gameObject.SetActive(true); R22C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R22C2StealH.gameObject.SetActive(false); } else { R22C2StealH.gameObject.SetActive(true); R22C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R22C3StealH.gameObject.SetActive(false); } else { R22C3StealH.gameObject.SetActive(true); R22C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R22C4StealH.gameObject.SetActive(false); } else { R22C4StealH.gameObject.SetActive(true); R22C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R22C5StealH.gameObject.SetActive(false); } else { R22C5StealH.gameObject.SetActive(true); R22C5StealH.color = color; } return; }
        }
        else if (row == 22)
        {
            // Row 22 maps to R23. Like every other Unity object call, the SetActive and colour
            // writes here are meant to run on the main thread.
            if (col == 0) { if (toValueOwner) { R23C1StealH.gameObject.SetActive(false); } else { R23C1StealH.gameObject.SetActive(true); R23C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R23C2StealH.gameObject.SetActive(false); } else { R23C2StealH.gameObject.SetActive(true); R23C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R23C3StealH.gameObject.SetActive(false); } else { R23C3StealH.gameObject.SetActive(true); R23C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R23C4StealH.gameObject.SetActive(false); } else { R23C4StealH.gameObject.SetActive(true); R23C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R23C5StealH.gameObject.SetActive(false); } else { R23C5StealH.gameObject.SetActive(true); R23C5StealH.color = color; } return; }
        }
        else if (row == 23)
        {
            // Row 23 maps to R24. Row 23, col 0 reaches R24C1StealH after twenty-four row tests.
            if (col == 0) { if (toValueOwner) { R24C1StealH.gameObject.SetActive(false); } else { R24C1StealH.gameObject.SetActive(true); R24C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R24C2StealH.gameObject.SetActive(false); } else { R24C2StealH.gameObject.SetActive(true); R24C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R24C3StealH.gameObject.SetActive(false); } else { R24C3StealH.gameObject.SetActive(true); R24C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R24C4StealH.gameObject.SetActive(false); } else { R24C4StealH.gameObject.SetActive(true); R24C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R24C5StealH.gameObject.SetActive(false); } else { R24C5StealH.gameObject.SetActive(true); R24C5StealH.color = color; } return; }
        }
        else if (row == 24)
        {
            // Row 24 maps to R25. Row 24, col 0 reaches R25C1StealH after twenty-five row tests
            // and one column test.
            if (col == 0) { if (toValueOwner) { R25C1StealH.gameObject.SetActive(false); } else { R25C1StealH.gameObject.SetActive(true); R25C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R25C2StealH.gameObject.SetActive(false); } else { R25C2StealH.gameObject.SetActive(true); R25C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R25C3StealH.gameObject.SetActive(false); } else { R25C3StealH.gameObject.SetActive(true); R25C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R25C4StealH.gameObject.SetActive(false); } else { R25C4StealH.gameObject.SetActive(true); R25C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R25C5StealH.gameObject.SetActive(false); } else { R25C5StealH.gameObject.SetActive(true); R25C5StealH.color = color; } return; }
        }
        else if (row == 25)
        {
            // Row 25 maps to R26. Row 25, col 0 reaches R26C1StealH.
            if (col == 0) { if (toValueOwner) { R26C1StealH.gameObject.SetActive(false); } else { R26C1StealH.gameObject.SetActive(true); R26C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R26C2StealH.gameObject.SetActive(false); } else { R26C2StealH.gameObject.SetActive(true); R26C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R26C3StealH.gameObject.SetActive(false); } else { R26C3StealH.gameObject.SetActive(true); R26C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R26C4StealH.gameObject.SetActive(false); } else { R26C4StealH.gameObject.SetActive(true); R26C4StealH.color = color; } return; }
            if (col == 4) { if (toValueOwner) { R26C5StealH.gameObject.SetActive(false); } else { R26C5StealH.gameObject.SetActive(true); R26C5StealH.color = color; } return; }
        }
        else if (row == 26)
        {
            // Row 26 maps to R27, the second-to-last row of the grid.
            if (col == 0) { if (toValueOwner) { R27C1StealH.gameObject.SetActive(false); } else { R27C1StealH.gameObject.SetActive(true); R27C1StealH.color = color; } return; }
            if (col == 1) { if (toValueOwner) { R27C2StealH.gameObject.SetActive(false); } else { R27C2StealH.gameObject.SetActive(true); R27C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R27C3StealH.gameObject.SetActive(false); } else { R27C3StealH.gameObject.SetActive(true); R27C3StealH.color = color; } return; }
            if (col == 3) { if (toValueOwner) { R27C4StealH.gameObject.SetActive(false); } else { R27C4StealH.gameObject.SetActive(true); R27C4StealH.color = color; } return; }
            // Row 26, col 4 reaches R27C5StealH after twenty-seven row tests and five column
            // tests.
            if (col == 4) { if (toValueOwner) { R27C5StealH.gameObject.SetActive(false); } else { R27C5StealH.gameObject.SetActive(true); R27C5StealH.color = color; } return; }
        }
        else if (row == 27)
        {
            // Row 27 is the last row and maps to the R28 fields. The grid holds 28 × 5 = 140
            // highlight fields, and each one is reached by exactly one branch. Adding a row means
            // adding another else-if block with five branches. Adding a column means adding a
            // branch to all 28 row blocks.
            if (col == 0) { if (toValueOwner) { R28C1StealH.gameObject.SetActive(false); } else { R28C1StealH.gameObject.SetActive(true); R28C1StealH.color = color; } return; }
            // Row 27, col 1 reaches R28C2StealH. A row of 28 or more never reaches this block,
            // because no row test matches it.
            if (col == 1) { if (toValueOwner) { R28C2StealH.gameObject.SetActive(false); } else { R28C2StealH.gameObject.SetActive(true); R28C2StealH.color = color; } return; }
            if (col == 2) { if (toValueOwner) { R28C3StealH.gameObject.SetActive(false); } else { R28C3StealH.gameObject.SetActive(true); R28C3StealH.color = color; } return; }
            // Row 27, col 3 reaches R28C4StealH after twenty-eight row tests and four column
            // tests. Only col 4 remains below, and a col of 5 fails that test and leaves the
            // method with nothing changed.
            if (col == 3) { if (toValueOwner) { R28C4StealH.gameObject.SetActive(false); } else { R28C4StealH.gameObject.SetActive(true); R28C4StealH.color = color; } return; }
            // This last cell has no return. Nothing follows the chain, so falling off the end has
            // the same effect as the return in every other branch.
            if (col == 4) { if (toValueOwner) { R28C5StealH.gameObject.SetActive(false); } else { R28C5StealH.gameObject.SetActive(true); R28C5StealH.color = color; } }
        }
    }
}

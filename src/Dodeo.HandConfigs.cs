/*
 * Renders a fixed 28-row table of hand labels and numbers for whichever of six hand configurations
 * HandConfiguration names, all inside the single method DisplayHandConfigs. The method reads three
 * pieces of shared state: HandConfiguration, State and botPlaying. Apart from a log line, it
 * writes only to the row fields of the partial Dodeo class: the L and R labels, the C1Text to
 * C5Text values and the C1 to C5 cell objects. Nothing is computed or returned. Every number is a
 * literal string, and each configuration carries its own full copy of its rows. Colours and the
 * active flags of cells carry over between calls, so what the table shows depends on the order in
 * which configurations were displayed, not only on the latest call.
 */
using UnityEngine;
using UnityEngine.UI;
using Mirror;
using TMPro;
using System.Linq;
using System.Security.Cryptography;
using UnityEngine.Advertisements;
using System.IO.Compression;
using static UnityEngine.UI.Image;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Fills the 28-row scoring table for HandConfiguration. Then, while players are joining,
    /// standing by or a bot is playing, it deactivates the cells of rows the configuration leaves
    /// empty and blanks rows 25 to 28. Every branch writes text into all 28 rows, but it writes
    /// colours only into the rows it lists. A row a branch does not colour keeps the colour an
    /// earlier call or the scene gave it. Switching configuration therefore replaces all text but
    /// not all colours.
    /// </summary>
    public void DisplayHandConfigs()
    {
        //Select Feasible Hand Combination
        Debug.Log("DisplayHandConfigs " + HandConfiguration);
        // Six configurations are handled, each in its own branch. For any other HandConfiguration
        // value no branch runs and the table keeps its previous text and colours. The state block
        // at the end still blanks and hides rows 25 to 28 if its condition holds. All is the only
        // branch that colours and fills every one of the 28 rows.
        if (HandConfiguration == Dodeo.HandConfigurationType.All)
        {
            // In this branch the five C texts of a row take the R colour and L takes the other
            // one, e.g. row 1 is red, blue, blue. Rows 14, 26, 27 and 28 break that pattern and
            // are marked where they occur. Outside MaxQ, and apart from None oak, a hand keeps the
            // same L and R colours whichever row it lands on in another configuration.
            R01L.color = Color.red;
            R01R.color = Color.blue;
            R01C1Text.color = Color.blue;
            R01C2Text.color = Color.blue;
            R01C3Text.color = Color.blue;
            R01C4Text.color = Color.blue;
            R01C5Text.color = Color.blue;

            // Within each branch, colours and texts for a row are written in two separate passes,
            // all colours first and all texts after. The two passes meet only through the row
            // number in the field names. Row 2's red L and blue R and C here belong to the Mean
            // text set further down. Moving a hand to another row therefore means moving both its
            // colour block and its text block, or the hand shows in its neighbour's colours.
            R02L.color = Color.red;
            R02R.color = Color.blue;
            R02C1Text.color = Color.blue;
            R02C2Text.color = Color.blue;
            R02C3Text.color = Color.blue;
            R02C4Text.color = Color.blue;
            R02C5Text.color = Color.blue;

            // Rows 1 to 4, Max, Mean, Min and Tetra, form one run of red L over blue R and C
            // texts. It is the longest red-L run at the top of any branch.
            R03L.color = Color.red;
            R03R.color = Color.blue;
            R03C1Text.color = Color.blue;
            R03C2Text.color = Color.blue;
            R03C3Text.color = Color.blue;
            R03C4Text.color = Color.blue;
            R03C5Text.color = Color.blue;

            // Tetra appears only here and in Easy, and it has red L over blue R and C in both.
            R04L.color = Color.red;
            R04R.color = Color.blue;
            R04C1Text.color = Color.blue;
            R04C2Text.color = Color.blue;
            R04C3Text.color = Color.blue;
            R04C4Text.color = Color.blue;
            R04C5Text.color = Color.blue;

            // Row 5 starts a run of three, Even, Odd and E&O, with blue L over red R and C. The
            // pairing turns back to red L at row 8.
            R05L.color = Color.blue;
            R05R.color = Color.red;
            R05C1Text.color = Color.red;
            R05C2Text.color = Color.red;
            R05C3Text.color = Color.red;
            R05C4Text.color = Color.red;
            R05C5Text.color = Color.red;

            R06L.color = Color.blue;
            R06R.color = Color.red;
            R06C1Text.color = Color.red;
            R06C2Text.color = Color.red;
            R06C3Text.color = Color.red;
            R06C4Text.color = Color.red;
            R06C5Text.color = Color.red;

            R07L.color = Color.blue;
            R07R.color = Color.red;
            R07C1Text.color = Color.red;
            R07C2Text.color = Color.red;
            R07C3Text.color = Color.red;
            R07C4Text.color = Color.red;
            R07C5Text.color = Color.red;

            // Boat and 2 Pair at rows 8 and 9 take red L with blue R and C, the same pairing as
            // Max. They sit between the blue-L run above and the oak rows below.
            R08L.color = Color.red;
            R08R.color = Color.blue;
            R08C1Text.color = Color.blue;
            R08C2Text.color = Color.blue;
            R08C3Text.color = Color.blue;
            R08C4Text.color = Color.blue;
            R08C5Text.color = Color.blue;

            R09L.color = Color.red;
            R09R.color = Color.blue;
            R09C1Text.color = Color.blue;
            R09C2Text.color = Color.blue;
            R09C3Text.color = Color.blue;
            R09C4Text.color = Color.blue;
            R09C5Text.color = Color.blue;

            // Rows 10 to 13 hold 5 oak, 4 oak, 3 oak and 2 oak, all with blue L over red R and C.
            // The oak hands keep this pairing at rows 6 to 8 in Original and Medium, rows 5 and 6
            // in Easy, and rows 8 and 9 in Hard.
            R10L.color = Color.blue;
            R10R.color = Color.red;
            R10C1Text.color = Color.red;
            R10C2Text.color = Color.red;
            R10C3Text.color = Color.red;
            R10C4Text.color = Color.red;
            R10C5Text.color = Color.red;

            R11L.color = Color.blue;
            R11R.color = Color.red;
            R11C1Text.color = Color.red;
            R11C2Text.color = Color.red;
            R11C3Text.color = Color.red;
            R11C4Text.color = Color.red;
            R11C5Text.color = Color.red;

            R12L.color = Color.blue;
            R12R.color = Color.red;
            R12C1Text.color = Color.red;
            R12C2Text.color = Color.red;
            R12C3Text.color = Color.red;
            R12C4Text.color = Color.red;
            R12C5Text.color = Color.red;

            R13L.color = Color.blue;
            R13R.color = Color.red;
            R13C1Text.color = Color.red;
            R13C2Text.color = Color.red;
            R13C3Text.color = Color.red;
            R13C4Text.color = Color.red;
            R13C5Text.color = Color.red;

            // None oak is the one hand row in this branch with both labels blue. Its C texts are
            // red, so they follow neither label.
            R14L.color = Color.blue;
            R14R.color = Color.blue;
            R14C1Text.color = Color.red;
            R14C2Text.color = Color.red;
            R14C3Text.color = Color.red;
            R14C4Text.color = Color.red;
            R14C5Text.color = Color.red;

            // Rows 15 to 19 hold the iar hands from 5 iar to None iar, all red L over blue R and
            // C. None iar keeps its group's colours here, whereas None oak at row 14 does not.
            R15L.color = Color.red;
            R15R.color = Color.blue;
            R15C1Text.color = Color.blue;
            R15C2Text.color = Color.blue;
            R15C3Text.color = Color.blue;
            R15C4Text.color = Color.blue;
            R15C5Text.color = Color.blue;

            R16L.color = Color.red;
            R16R.color = Color.blue;
            R16C1Text.color = Color.blue;
            R16C2Text.color = Color.blue;
            R16C3Text.color = Color.blue;
            R16C4Text.color = Color.blue;
            R16C5Text.color = Color.blue;

            R17L.color = Color.red;
            R17R.color = Color.blue;
            R17C1Text.color = Color.blue;
            R17C2Text.color = Color.blue;
            R17C3Text.color = Color.blue;
            R17C4Text.color = Color.blue;
            R17C5Text.color = Color.blue;

            R18L.color = Color.red;
            R18R.color = Color.blue;
            R18C1Text.color = Color.blue;
            R18C2Text.color = Color.blue;
            R18C3Text.color = Color.blue;
            R18C4Text.color = Color.blue;
            R18C5Text.color = Color.blue;

            R19L.color = Color.red;
            R19R.color = Color.blue;
            R19C1Text.color = Color.blue;
            R19C2Text.color = Color.blue;
            R19C3Text.color = Color.blue;
            R19C4Text.color = Color.blue;
            R19C5Text.color = Color.blue;

            // Rows 20 to 24, No Dice and the four No rows, share blue L over red R and C. Easy,
            // Hard, Medium and Original keep that pairing for whichever of these hands they
            // include.
            R20L.color = Color.blue;
            R20R.color = Color.red;
            R20C1Text.color = Color.red;
            R20C2Text.color = Color.red;
            R20C3Text.color = Color.red;
            R20C4Text.color = Color.red;
            R20C5Text.color = Color.red;

            R21L.color = Color.blue;
            R21R.color = Color.red;
            R21C1Text.color = Color.red;
            R21C2Text.color = Color.red;
            R21C3Text.color = Color.red;
            R21C4Text.color = Color.red;
            R21C5Text.color = Color.red;

            R22L.color = Color.blue;
            R22R.color = Color.red;
            R22C1Text.color = Color.red;
            R22C2Text.color = Color.red;
            R22C3Text.color = Color.red;
            R22C4Text.color = Color.red;
            R22C5Text.color = Color.red;

            R23L.color = Color.blue;
            R23R.color = Color.red;
            R23C1Text.color = Color.red;
            R23C2Text.color = Color.red;
            R23C3Text.color = Color.red;
            R23C4Text.color = Color.red;
            R23C5Text.color = Color.red;

            R24L.color = Color.blue;
            R24R.color = Color.red;
            R24C1Text.color = Color.red;
            R24C2Text.color = Color.red;
            R24C3Text.color = Color.red;
            R24C4Text.color = Color.red;
            R24C5Text.color = Color.red;

            // The colours set here on rows 25 to 28 persist when Easy, Medium, Hard or MaxQ is
            // shown later, because those branches write text into these rows but no colour. After
            // All, for example, Easy's "No Cheat" and "X" appear in row 25's red and blue and in
            // row 27's all-red scheme.
            R25L.color = Color.red;
            R25R.color = Color.blue;
            R25C1Text.color = Color.blue;
            R25C2Text.color = Color.blue;
            R25C3Text.color = Color.blue;
            R25C4Text.color = Color.blue;
            R25C5Text.color = Color.blue;

            // Row 26 has both labels red with blue C texts, the reverse of row 27, where all seven
            // are red.
            R26L.color = Color.red;
            R26R.color = Color.red;
            R26C1Text.color = Color.blue;
            R26C2Text.color = Color.blue;
            R26C3Text.color = Color.blue;
            R26C4Text.color = Color.blue;
            R26C5Text.color = Color.blue;

            R27L.color = Color.red;
            R27R.color = Color.red;
            R27C1Text.color = Color.red;
            R27C2Text.color = Color.red;
            R27C3Text.color = Color.red;
            R27C4Text.color = Color.red;
            R27C5Text.color = Color.red;

            // Row 28 has a blue R but red C texts, so here the C cells follow L rather than R.
            R28L.color = Color.red;
            R28R.color = Color.blue;
            R28C1Text.color = Color.red;
            R28C2Text.color = Color.red;
            R28C3Text.color = Color.red;
            R28C4Text.color = Color.red;
            R28C5Text.color = Color.red;


            // Hand rows keep one relative order in every configuration. Each later branch takes a
            // subset of this list in the same order and packs it from row 1 down, so a hand sits
            // on a different row in each configuration. Even, for instance, is row 5 here, row 2
            // in Original, row 3 in Easy and Hard, and row 4 in Medium. Its label and values are
            // copied into every branch, so changing a hand means editing each copy.
            R01L.text = "Max";
            // In every filled hand row of every branch, the R text equals 50 plus the sum of the
            // five C values. Max gives 4 + 6 + 8 + 12 + 20 = 50, so 50 + 50 = 100. All values are
            // literal strings, so nothing in the code keeps this rule. Changing one C value means
            // changing that row's R by hand, in every branch that copies the hand.
            R01R.text = "100";
            // Max's five values are the column ceilings for the whole table: no C value anywhere
            // exceeds 4 in C1, 6 in C2, 8 in C3, 12 in C4 or 20 in C5. Their sum is 50, so by the
            // rule above no R can pass 100. That makes "100" the widest R text the padding has to
            // match.
            R01C1Text.text = "4";
            R01C2Text.text = "6";
            R01C3Text.text = "8";
            R01C4Text.text = "12";
            R01C5Text.text = "20";


            R02L.text = "Mean";
            // Scores under 100 carry a leading space, keeping every R text three characters wide
            // like "100", so " 78" takes the same width as "100". The " ?" placeholders in rows 25
            // to 28 use the same one-space pad.
            R02R.text = " 78";
            // Mean's values add up to 3 + 4 + 5 + 7 + 9 = 28, and 50 + 28 gives the 78 above.
            R02C1Text.text = "3";
            R02C2Text.text = "4";
            R02C3Text.text = "5";
            R02C4Text.text = "7";
            R02C5Text.text = "9";

            // Min puts 1 in all five columns, the lowest value anywhere in the table.
            R03L.text = "Min";
            R03R.text = " 55";
            // Min sums to 5, giving 55, the lowest R any branch writes.
            R03C1Text.text = "1";
            R03C2Text.text = "1";
            R03C3Text.text = "1";
            R03C4Text.text = "1";
            R03C5Text.text = "1";

            // Tetra keeps 4 in the first column and 3 in the other four.
            R04L.text = "Tetra";
            R04R.text = " 66";
            // Tetra sums to 4 + 3 + 3 + 3 + 3 = 16, giving 66, the second lowest R after Min.
            R04C1Text.text = "4";
            R04C2Text.text = "3";
            R04C3Text.text = "3";
            R04C4Text.text = "3";
            R04C5Text.text = "3";

            // Even repeats the Max row exactly: 4, 6, 8, 12, 20. The same five values also appear
            // under None oak, None iar, No Dice, No 3's, No 2's and No 1's.
            R05L.text = "Even";
            // Even's values are the column ceilings, summing to 50, so its R is the maximum of
            // 100. The Even and Max rows differ only in label and colour.
            R05R.text = "100";
            R05C1Text.text = "4";
            R05C2Text.text = "6";
            R05C3Text.text = "8";
            R05C4Text.text = "12";
            R05C5Text.text = "20";


            // Each Odd value is one below the Max value in its column: 4 to 3, 6 to 5, 8 to 7, 12
            // to 11, 20 to 19.
            R06L.text = "Odd";
            // Odd sums to 3 + 5 + 7 + 11 + 19 = 45, giving 95. Every one of its values is odd,
            // while every Max value is even.
            R06R.text = " 95";
            R06C1Text.text = "3";
            R06C2Text.text = "5";
            R06C3Text.text = "7";
            R06C4Text.text = "11";
            R06C5Text.text = "19";


            // E&O equals the Max row except in the last column, which holds 19 instead of 20, the
            // same as the last Odd value.
            R07L.text = "E&O";
            // E&O sums to 4 + 6 + 8 + 12 + 19 = 49, giving 99. The single drop of one in C5 costs
            // exactly one point of R.
            R07R.text = " 99";
            R07C1Text.text = "4";
            R07C2Text.text = "6";
            R07C3Text.text = "8";
            R07C4Text.text = "12";
            R07C5Text.text = "19";


            // Boat's five values are three 4s and two 12s.
            R08L.text = "Boat";
            // Boat sums to 4 + 4 + 4 + 12 + 12 = 36, giving 86. That is the same R as 4 oak below,
            // although the values differ.
            R08R.text = " 86";
            R08C1Text.text = "4";
            R08C2Text.text = "4";
            R08C3Text.text = "4";
            R08C4Text.text = "12";
            R08C5Text.text = "12";

            // 2 Pair holds two 6s and two 12s with a single 4.
            R09L.text = "2 Pair";
            // 2 Pair sums to 4 + 6 + 6 + 12 + 12 = 40, giving 90.
            R09R.text = " 90";
            R09C1Text.text = "4";
            R09C2Text.text = "6";
            R09C3Text.text = "6";
            R09C4Text.text = "12";
            R09C5Text.text = "12";


            // 5 oak puts 4 in all five columns.
            R10L.text = "5 oak";
            // 5 oak sums to 4 × 5 = 20, giving 70, the lowest R among the oak and iar hands.
            R10R.text = " 70";
            R10C1Text.text = "4";
            R10C2Text.text = "4";
            R10C3Text.text = "4";
            R10C4Text.text = "4";
            R10C5Text.text = "4";


            // The oak rows step down from here: 4 oak has four 4s, 3 oak three, 2 oak two and None
            // oak none. The remaining columns take the Max row's values, e.g. 3 oak reads 4, 4, 4,
            // 12, 20.
            R11L.text = "4 oak";
            // 4 oak sums to 16 + 20 = 36, giving 86. Each oak step down returns one more column to
            // its ceiling, so R rises from 70 through 86, 94 and 98 to 100 for None oak.
            R11R.text = " 86";
            R11C1Text.text = "4";
            R11C2Text.text = "4";
            R11C3Text.text = "4";
            R11C4Text.text = "4";
            R11C5Text.text = "20";


            R12L.text = "3 oak";
            // 3 oak sums to 4 + 4 + 4 + 12 + 20 = 44, giving 94.
            R12R.text = " 94";
            R12C1Text.text = "4";
            R12C2Text.text = "4";
            R12C3Text.text = "4";
            R12C4Text.text = "12";
            R12C5Text.text = "20";


            R13L.text = "2 oak";
            // 2 oak sums to 4 + 4 + 8 + 12 + 20 = 48, giving 98, two below None oak.
            R13R.text = " 98";
            R13C1Text.text = "4";
            R13C2Text.text = "4";
            R13C3Text.text = "8";
            R13C4Text.text = "12";
            R13C5Text.text = "20";


            R14L.text = "None oak";
            // None oak's values are the five ceilings, so its R is the full 100, the same as Max,
            // Even, None iar and No Dice.
            R14R.text = "100";
            R14C1Text.text = "4";
            R14C2Text.text = "6";
            R14C3Text.text = "8";
            R14C4Text.text = "12";
            R14C5Text.text = "20";


            // 5 iar is the run 4, 5, 6, 7, 8. The iar rows below shorten it one value at a time: 4
            // iar keeps 4 to 7, 3 iar 4 to 6, 2 iar 4 and 5, and None iar none. The remaining
            // columns take the Max row's values, e.g. 2 iar reads 4, 5, 8, 12, 20.
            R15L.text = "5 iar";
            // 5 iar sums to 4 + 5 + 6 + 7 + 8 = 30, giving 80.
            R15R.text = " 80";
            R15C1Text.text = "4";
            R15C2Text.text = "5";
            R15C3Text.text = "6";
            R15C4Text.text = "7";
            R15C5Text.text = "8";


            R16L.text = "4 iar";
            // 4 iar sums to 4 + 5 + 6 + 7 + 20 = 42, giving 92. The iar rows climb 80, 92, 97, 99
            // and 100 as each shorter run hands one more column back to its ceiling.
            R16R.text = " 92";
            R16C1Text.text = "4";
            R16C2Text.text = "5";
            R16C3Text.text = "6";
            R16C4Text.text = "7";
            R16C5Text.text = "20";


            R17L.text = "3 iar";
            // 3 iar sums to 4 + 5 + 6 + 12 + 20 = 47, giving 97.
            R17R.text = " 97";
            R17C1Text.text = "4";
            R17C2Text.text = "5";
            R17C3Text.text = "6";
            R17C4Text.text = "12";
            R17C5Text.text = "20";


            R18L.text = "2 iar";
            // 2 iar sums to 4 + 5 + 8 + 12 + 20 = 49, giving 99, the same R as E&O and No 4's.
            R18R.text = " 99";
            R18C1Text.text = "4";
            R18C2Text.text = "5";
            R18C3Text.text = "8";
            R18C4Text.text = "12";
            R18C5Text.text = "20";


            R19L.text = "None iar";
            R19R.text = "100";
            R19C1Text.text = "4";
            R19C2Text.text = "6";
            R19C3Text.text = "8";
            R19C4Text.text = "12";
            R19C5Text.text = "20";

            // No Dice, No 3's, No 2's and No 1's all score 100 with the Max values. No 4's alone
            // differs, scoring 99 with 3 in its first column.
            R20L.text = "No Dice";
            // No Dice appears here, in Easy and in Hard, and always with the ceiling values and
            // 100.
            R20R.text = "100";
            R20C1Text.text = "4";
            R20C2Text.text = "6";
            R20C3Text.text = "8";
            R20C4Text.text = "12";
            R20C5Text.text = "20";

            // No 4's equals the Max row except in the first column, which holds 3 instead of 4.
            R21L.text = "No 4's";
            // No 4's sums to 3 + 6 + 8 + 12 + 20 = 49, giving 99.
            R21R.text = " 99";
            R21C1Text.text = "3";
            R21C2Text.text = "6";
            R21C3Text.text = "8";
            R21C4Text.text = "12";
            R21C5Text.text = "20";

            R22L.text = "No 3's";
            // No 3's and No 2's, the next two rows, appear in no configuration but All.
            R22R.text = "100";
            R22C1Text.text = "4";
            R22C2Text.text = "6";
            R22C3Text.text = "8";
            R22C4Text.text = "12";
            R22C5Text.text = "20";

            R23L.text = "No 2's";
            R23R.text = "100";
            R23C1Text.text = "4";
            R23C2Text.text = "6";
            R23C3Text.text = "8";
            R23C4Text.text = "12";
            R23C5Text.text = "20";

            R24L.text = "No 1's";
            // No 1's appears here, in Original and in Medium, closing the hand rows in each.
            R24R.text = "100";
            R24C1Text.text = "4";
            R24C2Text.text = "6";
            R24C3Text.text = "8";
            R24C4Text.text = "12";
            R24C5Text.text = "20";

            // Rows 25 and 27 carry the label, while rows 26 and 28 leave L empty but fill R and
            // all five C texts. The state block at the end blanks all four rows again while
            // players join, stand by or a bot plays.
            R25L.text = "Cheat";
            R25R.text = " ?";
            R25C1Text.text = " ?";
            R25C2Text.text = " ?";
            R25C3Text.text = " ?";
            R25C4Text.text = " ?";
            R25C5Text.text = " ?";

            // Every branch sets row 26's L to an empty string. Through this method the row
            // therefore only ever shows the texts in R and C, never a label of its own.
            R26L.text = "";
            R26R.text = " ?";
            R26C1Text.text = " ?";
            R26C2Text.text = " ?";
            R26C3Text.text = " ?";
            R26C4Text.text = " ?";
            R26C5Text.text = " ?";

            // Row 27's text matches row 25's exactly, label included. In All the two rows are told
            // apart only by colour: row 25 has red L with blue R and C, and row 27 is all red.
            R27L.text = "Cheat";
            R27R.text = " ?";
            R27C1Text.text = " ?";
            R27C2Text.text = " ?";
            R27C3Text.text = " ?";
            R27C4Text.text = " ?";
            R27C5Text.text = " ?";

            R28L.text = "";
            R28R.text = " ?";
            R28C1Text.text = " ?";
            R28C2Text.text = " ?";
            R28C3Text.text = " ?";
            R28C4Text.text = " ?";
            R28C5Text.text = " ?";

        }

        else if (HandConfiguration == Dodeo.HandConfigurationType.Original)
        {
            // 04D6 - u -> BEG configuration - Beginner does not show MinQ

            R01L.color = Color.red;
            // Original fills rows 1 to 12 with twelve of the All hands in the same order and
            // blanks 13 to 24. Colours are written only for rows 1 to 12 and 24 to 28. Rows 13 to
            // 23 keep their earlier colours, which show on nothing while their text is empty.
            R01R.color = Color.blue;
            R01C1Text.color = Color.blue;
            R01C2Text.color = Color.blue;
            R01C3Text.color = Color.blue;
            R01C4Text.color = Color.blue;
            R01C5Text.color = Color.blue;

            // Even sits at row 2 with blue L over red R and C, the pairing it has at row 5 in All.
            // Original drops Mean, Min and Tetra, so Even moves up three rows.
            R02L.color = Color.blue;
            R02R.color = Color.red;
            R02C1Text.color = Color.red;
            R02C2Text.color = Color.red;
            R02C3Text.color = Color.red;
            R02C4Text.color = Color.red;
            R02C5Text.color = Color.red;

            R03L.color = Color.blue;
            R03R.color = Color.red;
            R03C1Text.color = Color.red;
            R03C2Text.color = Color.red;
            R03C3Text.color = Color.red;
            R03C4Text.color = Color.red;
            R03C5Text.color = Color.red;

            // Rows 4 and 5, Boat and 2 Pair, keep the red L over blue R and C that they have in
            // All.
            R04L.color = Color.red;
            R04R.color = Color.blue;
            R04C1Text.color = Color.blue;
            R04C2Text.color = Color.blue;
            R04C3Text.color = Color.blue;
            R04C4Text.color = Color.blue;
            R04C5Text.color = Color.blue;

            R05L.color = Color.red;
            R05R.color = Color.blue;
            R05C1Text.color = Color.blue;
            R05C2Text.color = Color.blue;
            R05C3Text.color = Color.blue;
            R05C4Text.color = Color.blue;
            R05C5Text.color = Color.blue;

            // Rows 6 to 8 are 4 oak, 3 oak and 2 oak in blue L over red R and C. Original leaves
            // out 5 oak and None oak, so its oak group is three rows long.
            R06L.color = Color.blue;
            R06R.color = Color.red;
            R06C1Text.color = Color.red;
            R06C2Text.color = Color.red;
            R06C3Text.color = Color.red;
            R06C4Text.color = Color.red;
            R06C5Text.color = Color.red;

            R07L.color = Color.blue;
            R07R.color = Color.red;
            R07C1Text.color = Color.red;
            R07C2Text.color = Color.red;
            R07C3Text.color = Color.red;
            R07C4Text.color = Color.red;
            R07C5Text.color = Color.red;

            R08L.color = Color.blue;
            R08R.color = Color.red;
            R08C1Text.color = Color.red;
            R08C2Text.color = Color.red;
            R08C3Text.color = Color.red;
            R08C4Text.color = Color.red;
            R08C5Text.color = Color.red;

            // Rows 9 to 11, 5 iar, 4 iar and 3 iar, take red L over blue R and C. Original keeps
            // neither 2 iar nor None iar, so its iar group is also three rows long.
            R09L.color = Color.red;
            R09R.color = Color.blue;
            R09C1Text.color = Color.blue;
            R09C2Text.color = Color.blue;
            R09C3Text.color = Color.blue;
            R09C4Text.color = Color.blue;
            R09C5Text.color = Color.blue;

            R10L.color = Color.red;
            R10R.color = Color.blue;
            R10C1Text.color = Color.blue;
            R10C2Text.color = Color.blue;
            R10C3Text.color = Color.blue;
            R10C4Text.color = Color.blue;
            R10C5Text.color = Color.blue;

            R11L.color = Color.red;
            R11R.color = Color.blue;
            R11C1Text.color = Color.blue;
            R11C2Text.color = Color.blue;
            R11C3Text.color = Color.blue;
            R11C4Text.color = Color.blue;
            R11C5Text.color = Color.blue;

            // Row 12 gets No 1's colours, blue L over red R and C. It is the last hand row
            // Original colours.
            R12L.color = Color.blue;
            R12R.color = Color.red;
            R12C1Text.color = Color.red;
            R12C2Text.color = Color.red;
            R12C3Text.color = Color.red;
            R12C4Text.color = Color.red;
            R12C5Text.color = Color.red;

            R24L.color = Color.blue;
            R24R.color = Color.red;
            R24C1Text.color = Color.red;
            R24C2Text.color = Color.red;
            R24C3Text.color = Color.red;
            R24C4Text.color = Color.red;
            R24C5Text.color = Color.red;

            // Original and All are the only branches that colour rows 25 to 28, and they differ
            // only on the L of rows 27 and 28: red in All, blue here. Whichever of the two ran
            // last decides those two colours for a later Easy, Medium, Hard or MaxQ call.
            R25L.color = Color.red;
            R25R.color = Color.blue;
            R25C1Text.color = Color.blue;
            R25C2Text.color = Color.blue;
            R25C3Text.color = Color.blue;
            R25C4Text.color = Color.blue;
            R25C5Text.color = Color.blue;

            // Row 26 repeats All's exception: red labels with blue C texts. Row 28 in this branch
            // has both labels blue and red C texts, and row 27 follows the usual pattern, with L
            // blue and R and C red.
            R26L.color = Color.red;
            R26R.color = Color.red;
            R26C1Text.color = Color.blue;
            R26C2Text.color = Color.blue;
            R26C3Text.color = Color.blue;
            R26C4Text.color = Color.blue;
            R26C5Text.color = Color.blue;

            R27L.color = Color.blue;
            R27R.color = Color.red;
            R27C1Text.color = Color.red;
            R27C2Text.color = Color.red;
            R27C3Text.color = Color.red;
            R27C4Text.color = Color.red;
            R27C5Text.color = Color.red;

            R28L.color = Color.blue;
            R28R.color = Color.blue;
            R28C1Text.color = Color.red;
            R28C2Text.color = Color.red;
            R28C3Text.color = Color.red;
            R28C4Text.color = Color.red;
            R28C5Text.color = Color.red;

            // Original keeps twelve of All's twenty-four hands: Max, Even, Odd, Boat, 2 Pair, the
            // oak hands from 4 oak to 2 oak, the iar hands from 5 iar to 3 iar, and No 1's. Every
            // value below is a copy of the matching All row, so each row still has R equal to 50
            // plus its C sum.
            R01L.text = "Max";
            R01R.text = "100";
            R01C1Text.text = "4";
            R01C2Text.text = "6";
            R01C3Text.text = "8";
            R01C4Text.text = "12";
            R01C5Text.text = "20";

            // With Even at row 2, rows 1 and 2 show identical numbers, 100 over 4, 6, 8, 12 and
            // 20, and differ only in label and colour.
            R02L.text = "Even";
            R02R.text = "100";
            R02C1Text.text = "4";
            R02C2Text.text = "6";
            R02C3Text.text = "8";
            R02C4Text.text = "12";
            R02C5Text.text = "20";

            // Odd lowers each ceiling by one, so its total of 45 sits five below Even's 50 and
            // gives 95.
            R03L.text = "Odd";
            R03R.text = " 95";
            R03C1Text.text = "3";
            R03C2Text.text = "5";
            R03C3Text.text = "7";
            R03C4Text.text = "11";
            R03C5Text.text = "19";

            R04L.text = "Boat";
            R04R.text = " 86";
            R04C1Text.text = "4";
            R04C2Text.text = "4";
            R04C3Text.text = "4";
            R04C4Text.text = "12";
            R04C5Text.text = "12";

            R05L.text = "2 Pair";
            R05R.text = " 90";
            R05C1Text.text = "4";
            R05C2Text.text = "6";
            R05C3Text.text = "6";
            R05C4Text.text = "12";
            R05C5Text.text = "12";

            R06L.text = "4 oak";
            R06R.text = " 86";
            R06C1Text.text = "4";
            R06C2Text.text = "4";
            R06C3Text.text = "4";
            R06C4Text.text = "4";
            R06C5Text.text = "20";

            R07L.text = "3 oak";
            R07R.text = " 94";
            R07C1Text.text = "4";
            R07C2Text.text = "4";
            R07C3Text.text = "4";
            R07C4Text.text = "12";
            R07C5Text.text = "20";

            R08L.text = "2 oak";
            R08R.text = " 98";
            R08C1Text.text = "4";
            R08C2Text.text = "4";
            R08C3Text.text = "8";
            R08C4Text.text = "12";
            R08C5Text.text = "20";

            // 5 iar at row 9 has the lowest R in Original, 80, from the run 4 to 8 summing to 30.
            R09L.text = "5 iar";
            R09R.text = " 80";
            R09C1Text.text = "4";
            R09C2Text.text = "5";
            R09C3Text.text = "6";
            R09C4Text.text = "7";
            R09C5Text.text = "8";

            R10L.text = "4 iar";
            R10R.text = " 92";
            R10C1Text.text = "4";
            R10C2Text.text = "5";
            R10C3Text.text = "6";
            R10C4Text.text = "7";
            R10C5Text.text = "20";

            R11L.text = "3 iar";
            R11R.text = " 97";
            R11C1Text.text = "4";
            R11C2Text.text = "5";
            R11C3Text.text = "6";
            R11C4Text.text = "12";
            R11C5Text.text = "20";

            R12L.text = "No 1's";
            R12R.text = "100";
            R12C1Text.text = "4";
            R12C2Text.text = "6";
            R12C3Text.text = "8";
            R12C4Text.text = "12";
            R12C5Text.text = "20";

            // Rows 13 to 24 are blanked so that text from a longer configuration shown earlier,
            // such as All, does not remain under Original's twelve rows.
            R13L.text = "";
            R13R.text = "";
            R13C1Text.text = "";
            R13C2Text.text = "";
            R13C3Text.text = "";
            R13C4Text.text = "";
            R13C5Text.text = "";

            R14L.text = "";
            R14R.text = "";
            R14C1Text.text = "";
            R14C2Text.text = "";
            R14C3Text.text = "";
            R14C4Text.text = "";
            R14C5Text.text = "";

            R15L.text = "";
            R15R.text = "";
            R15C1Text.text = "";
            R15C2Text.text = "";
            R15C3Text.text = "";
            R15C4Text.text = "";
            R15C5Text.text = "";

            R16L.text = "";
            R16R.text = "";
            R16C1Text.text = "";
            R16C2Text.text = "";
            R16C3Text.text = "";
            R16C4Text.text = "";
            R16C5Text.text = "";

            R17L.text = "";
            R17R.text = "";
            R17C1Text.text = "";
            R17C2Text.text = "";
            R17C3Text.text = "";
            R17C4Text.text = "";
            R17C5Text.text = "";

            R18L.text = "";
            R18R.text = "";
            R18C1Text.text = "";
            R18C2Text.text = "";
            R18C3Text.text = "";
            R18C4Text.text = "";
            R18C5Text.text = "";

            R19L.text = "";
            R19R.text = "";
            R19C1Text.text = "";
            R19C2Text.text = "";
            R19C3Text.text = "";
            R19C4Text.text = "";
            R19C5Text.text = "";

            R20L.text = "";
            R20R.text = "";
            R20C1Text.text = "";
            R20C2Text.text = "";
            R20C3Text.text = "";
            R20C4Text.text = "";
            R20C5Text.text = "";

            R21L.text = "";
            R21R.text = "";
            R21C1Text.text = "";
            R21C2Text.text = "";
            R21C3Text.text = "";
            R21C4Text.text = "";
            R21C5Text.text = "";

            R22L.text = "";
            R22R.text = "";
            R22C1Text.text = "";
            R22C2Text.text = "";
            R22C3Text.text = "";
            R22C4Text.text = "";
            R22C5Text.text = "";

            R23L.text = "";
            R23R.text = "";
            R23C1Text.text = "";
            R23C2Text.text = "";
            R23C3Text.text = "";
            R23C4Text.text = "";
            R23C5Text.text = "";

            R24L.text = "";
            R24R.text = "";
            R24C1Text.text = "";
            R24C2Text.text = "";
            R24C3Text.text = "";
            R24C4Text.text = "";
            R24C5Text.text = "";


            // Original writes the same placeholder texts as All into rows 25 to 28. Having
            // coloured these rows above, it sets their look itself rather than taking it from an
            // earlier call.
            R25L.text = "Cheat";
            R25R.text = " ?";
            R25C1Text.text = " ?";
            R25C2Text.text = " ?";
            R25C3Text.text = " ?";
            R25C4Text.text = " ?";
            R25C5Text.text = " ?";

            R26L.text = "";
            R26R.text = " ?";
            R26C1Text.text = " ?";
            R26C2Text.text = " ?";
            R26C3Text.text = " ?";
            R26C4Text.text = " ?";
            R26C5Text.text = " ?";

            R27L.text = "Cheat";
            R27R.text = " ?";
            R27C1Text.text = " ?";
            R27C2Text.text = " ?";
            R27C3Text.text = " ?";
            R27C4Text.text = " ?";
            R27C5Text.text = " ?";

            R28L.text = "";
            R28R.text = " ?";
            R28C1Text.text = " ?";
            R28C2Text.text = " ?";
            R28C3Text.text = " ?";
            R28C4Text.text = " ?";
            R28C5Text.text = " ?";
        }

        else if (HandConfiguration == Dodeo.HandConfigurationType.Easy)
        {
            // Easy fills rows 1 to 10 and blanks 11 to 24, so text left by a longer configuration
            // does not remain below its ten rows. Only rows 1 to 10 get colours in this branch.
            // Rows 25 to 28, which it fills with "No Cheat" and "X", show in whatever colours they
            // last had.
            R01L.color = Color.red;
            R01R.color = Color.blue;
            R01C1Text.color = Color.blue;
            R01C2Text.color = Color.blue;
            R01C3Text.color = Color.blue;
            R01C4Text.color = Color.blue; R01C5Text.color = Color.blue;

            // Easy is the only branch that does not open with Max. Mean and Tetra take rows 1 and
            // 2, both red L over blue R and C, so Easy's top row scores 78 rather than 100.
            R02L.color = Color.red;
            R02R.color = Color.blue;
            R02C1Text.color = Color.blue;
            R02C2Text.color = Color.blue;
            R02C3Text.color = Color.blue;
            R02C4Text.color = Color.blue; R02C5Text.color = Color.blue;

            // Even at row 3 is blue L over red R and C. Together with No Dice it holds Easy's
            // highest R, 100.
            R03L.color = Color.blue;
            R03R.color = Color.red;
            R03C1Text.color = Color.red;
            R03C2Text.color = Color.red;
            R03C3Text.color = Color.red;
            R03C4Text.color = Color.red; R03C5Text.color = Color.red;

            // 2 Pair at row 4 follows Even directly, since Easy has no Odd, E&O or Boat, and it
            // keeps its red L over blue R and C.
            R04L.color = Color.red;
            R04R.color = Color.blue;
            R04C1Text.color = Color.blue;
            R04C2Text.color = Color.blue;
            R04C3Text.color = Color.blue;
            R04C4Text.color = Color.blue; R04C5Text.color = Color.blue;

            // Rows 5 and 6, 3 oak and 2 oak, take blue L over red R and C. Easy has no 5 oak, 4
            // oak or None oak.
            R05L.color = Color.blue;
            R05R.color = Color.red;
            R05C1Text.color = Color.red;
            R05C2Text.color = Color.red;
            R05C3Text.color = Color.red;
            R05C4Text.color = Color.red; R05C5Text.color = Color.red;

            R06L.color = Color.blue;
            R06R.color = Color.red;
            R06C1Text.color = Color.red;
            R06C2Text.color = Color.red;
            R06C3Text.color = Color.red;
            R06C4Text.color = Color.red; R06C5Text.color = Color.red;

            // Rows 7 and 8, 3 iar and 2 iar, take red L over blue R and C. These two shorter runs
            // are the only iar hands Easy keeps.
            R07L.color = Color.red;
            R07R.color = Color.blue;
            R07C1Text.color = Color.blue;
            R07C2Text.color = Color.blue;
            R07C3Text.color = Color.blue;
            R07C4Text.color = Color.blue; R07C5Text.color = Color.blue;

            R08L.color = Color.red;
            R08R.color = Color.blue;
            R08C1Text.color = Color.blue;
            R08C2Text.color = Color.blue;
            R08C3Text.color = Color.blue;
            R08C4Text.color = Color.blue; R08C5Text.color = Color.blue;

            // Rows 9 and 10, No Dice and No 4's, take blue L over red R and C and end Easy's
            // coloured range.
            R09L.color = Color.blue;
            R09R.color = Color.red;
            R09C1Text.color = Color.red;
            R09C2Text.color = Color.red;
            R09C3Text.color = Color.red;
            R09C4Text.color = Color.red; R09C5Text.color = Color.red;

            R10L.color = Color.blue;
            R10R.color = Color.red;
            R10C1Text.color = Color.red;
            R10C2Text.color = Color.red;
            R10C3Text.color = Color.red;
            R10C4Text.color = Color.red; R10C5Text.color = Color.red;

            // Mean's 78 at row 1 comes from 50 + 3 + 4 + 5 + 7 + 9. The lowest R in Easy is
            // Tetra's 66, just below.
            R01L.text = "Mean";
            R01R.text = " 78";
            R01C1Text.text = "3";
            R01C2Text.text = "4";
            R01C3Text.text = "5";
            R01C4Text.text = "7";
            R01C5Text.text = "9";

            R02L.text = "Tetra";
            R02R.text = " 66";
            R02C1Text.text = "4";
            R02C2Text.text = "3";
            R02C3Text.text = "3";
            R02C4Text.text = "3";
            R02C5Text.text = "3";

            R03L.text = "Even";
            R03R.text = "100";
            R03C1Text.text = "4";
            R03C2Text.text = "6";
            R03C3Text.text = "8";
            R03C4Text.text = "12";
            R03C5Text.text = "20";

            R04L.text = "2 Pair";
            R04R.text = " 90";
            R04C1Text.text = "4";
            R04C2Text.text = "6";
            R04C3Text.text = "6";
            R04C4Text.text = "12";
            R04C5Text.text = "12";

            R05L.text = "3 oak";
            R05R.text = " 94";
            R05C1Text.text = "4";
            R05C2Text.text = "4";
            R05C3Text.text = "4";
            R05C4Text.text = "12";
            R05C5Text.text = "20";

            R06L.text = "2 oak";
            R06R.text = " 98";
            R06C1Text.text = "4";
            R06C2Text.text = "4";
            R06C3Text.text = "8";
            R06C4Text.text = "12";
            R06C5Text.text = "20";

            R07L.text = "3 iar";
            R07R.text = " 97";
            R07C1Text.text = "4";
            R07C2Text.text = "5";
            R07C3Text.text = "6";
            R07C4Text.text = "12";
            R07C5Text.text = "20";

            R08L.text = "2 iar";
            R08R.text = " 99";
            R08C1Text.text = "4";
            R08C2Text.text = "5";
            R08C3Text.text = "8";
            R08C4Text.text = "12";
            R08C5Text.text = "20";

            R09L.text = "No Dice";
            R09R.text = "100";
            R09C1Text.text = "4";
            R09C2Text.text = "6";
            R09C3Text.text = "8";
            R09C4Text.text = "12";
            R09C5Text.text = "20";

            // No 4's at row 10 is Easy's last hand. Apart from All, Easy is the only configuration
            // that shows No 4's or Tetra.
            R10L.text = "No 4's";
            R10R.text = " 99";
            R10C1Text.text = "3";
            R10C2Text.text = "6";
            R10C3Text.text = "8";
            R10C4Text.text = "12";
            R10C5Text.text = "20";

            // Easy's blanking starts at row 11, two rows earlier than in Original and Medium, so
            // whatever Original, Medium, Hard or All left in rows 11 and 12 is cleared as well.
            R11L.text = "";
            R11R.text = "";
            R11C1Text.text = "";
            R11C2Text.text = "";
            R11C3Text.text = "";
            R11C4Text.text = "";
            R11C5Text.text = "";

            R12L.text = "";
            R12R.text = "";
            R12C1Text.text = "";
            R12C2Text.text = "";
            R12C3Text.text = "";
            R12C4Text.text = "";
            R12C5Text.text = "";

            R13L.text = "";
            R13R.text = "";
            R13C1Text.text = "";
            R13C2Text.text = "";
            R13C3Text.text = "";
            R13C4Text.text = "";
            R13C5Text.text = "";

            R14L.text = "";
            R14R.text = "";
            R14C1Text.text = "";
            R14C2Text.text = "";
            R14C3Text.text = "";
            R14C4Text.text = "";
            R14C5Text.text = "";

            R15L.text = "";
            R15R.text = "";
            R15C1Text.text = "";
            R15C2Text.text = "";
            R15C3Text.text = "";
            R15C4Text.text = "";
            R15C5Text.text = "";

            R16L.text = "";
            R16R.text = "";
            R16C1Text.text = "";
            R16C2Text.text = "";
            R16C3Text.text = "";
            R16C4Text.text = "";
            R16C5Text.text = "";

            R17L.text = "";
            R17R.text = "";
            R17C1Text.text = "";
            R17C2Text.text = "";
            R17C3Text.text = "";
            R17C4Text.text = "";
            R17C5Text.text = "";

            R18L.text = "";
            R18R.text = "";
            R18C1Text.text = "";
            R18C2Text.text = "";
            R18C3Text.text = "";
            R18C4Text.text = "";
            R18C5Text.text = "";

            R19L.text = "";
            R19R.text = "";
            R19C1Text.text = "";
            R19C2Text.text = "";
            R19C3Text.text = "";
            R19C4Text.text = "";
            R19C5Text.text = "";

            R20L.text = "";
            R20R.text = "";
            R20C1Text.text = "";
            R20C2Text.text = "";
            R20C3Text.text = "";
            R20C4Text.text = "";
            R20C5Text.text = "";

            R21L.text = "";
            R21R.text = "";
            R21C1Text.text = "";
            R21C2Text.text = "";
            R21C3Text.text = "";
            R21C4Text.text = "";
            R21C5Text.text = "";

            R22L.text = "";
            R22R.text = "";
            R22C1Text.text = "";
            R22C2Text.text = "";
            R22C3Text.text = "";
            R22C4Text.text = "";
            R22C5Text.text = "";

            R23L.text = "";
            R23R.text = "";
            R23C1Text.text = "";
            R23C2Text.text = "";
            R23C3Text.text = "";
            R23C4Text.text = "";
            R23C5Text.text = "";

            R24L.text = "";
            R24R.text = "";
            R24C1Text.text = "";
            R24C2Text.text = "";
            R24C3Text.text = "";
            R24C4Text.text = "";
            R24C5Text.text = "";


            // Easy is the only configuration that writes "No Cheat" and an unpadded "X" into rows
            // 25 to 28; every other branch writes "Cheat" and " ?".
            R25L.text = "No Cheat";
            R25R.text = "X";
            R25C1Text.text = "X";
            R25C2Text.text = "X";
            R25C3Text.text = "X";
            R25C4Text.text = "X";
            R25C5Text.text = "X";

            R26L.text = "";
            R26R.text = "X";
            R26C1Text.text = "X";
            R26C2Text.text = "X";
            R26C3Text.text = "X";
            R26C4Text.text = "X";
            R26C5Text.text = "X";

            R27L.text = "No Cheat";
            R27R.text = "X";
            R27C1Text.text = "X";
            R27C2Text.text = "X";
            R27C3Text.text = "X";
            R27C4Text.text = "X";
            R27C5Text.text = "X";

            R28L.text = "";
            R28R.text = "X";
            R28C1Text.text = "X";
            R28C2Text.text = "X";
            R28C3Text.text = "X";
            R28C4Text.text = "X";
            R28C5Text.text = "X";

        }
        else if (HandConfiguration == Dodeo.HandConfigurationType.Medium)
        {
            // Medium fills rows 1 to 12 and blanks 13 to 24. That is the same length as Original,
            // which is why the two share the row-13 condition in the state block. Colours are
            // written for rows 1 to 12 only.
            R01L.color = Color.red;
            R01R.color = Color.blue;
            R01C1Text.color = Color.blue;
            R01C2Text.color = Color.blue;
            R01C3Text.color = Color.blue;
            R01C4Text.color = Color.blue;
            R01C5Text.color = Color.blue;

            // Medium opens with Max, Mean and Min in rows 1 to 3, all red L over blue R and C.
            // With no Tetra, Even follows at row 4 in blue L over red R.
            R02L.color = Color.red;
            R02R.color = Color.blue;
            R02C1Text.color = Color.blue;
            R02C2Text.color = Color.blue;
            R02C3Text.color = Color.blue;
            R02C4Text.color = Color.blue;
            R02C5Text.color = Color.blue;

            R03L.color = Color.red;
            R03R.color = Color.blue;
            R03C1Text.color = Color.blue;
            R03C2Text.color = Color.blue;
            R03C3Text.color = Color.blue;
            R03C4Text.color = Color.blue;
            R03C5Text.color = Color.blue;

            R04L.color = Color.blue;
            R04R.color = Color.red;
            R04C1Text.color = Color.red;
            R04C2Text.color = Color.red;
            R04C3Text.color = Color.red;
            R04C4Text.color = Color.red;
            R04C5Text.color = Color.red;

            // 2 Pair at row 5 keeps red L over blue R and C. Medium has no Odd, E&O or Boat
            // between it and Even.
            R05L.color = Color.red;
            R05R.color = Color.blue;
            R05C1Text.color = Color.blue;
            R05C2Text.color = Color.blue;
            R05C3Text.color = Color.blue;
            R05C4Text.color = Color.blue;
            R05C5Text.color = Color.blue;

            // Rows 6 to 8 are the oak hands 4 oak to 2 oak in blue L over red R and C, the same
            // three rows and colours as in Original.
            R06L.color = Color.blue;
            R06R.color = Color.red;
            R06C1Text.color = Color.red;
            R06C2Text.color = Color.red;
            R06C3Text.color = Color.red;
            R06C4Text.color = Color.red;
            R06C5Text.color = Color.red;

            R07L.color = Color.blue;
            R07R.color = Color.red;
            R07C1Text.color = Color.red;
            R07C2Text.color = Color.red;
            R07C3Text.color = Color.red;
            R07C4Text.color = Color.red;
            R07C5Text.color = Color.red;

            R08L.color = Color.blue;
            R08R.color = Color.red;
            R08C1Text.color = Color.red;
            R08C2Text.color = Color.red;
            R08C3Text.color = Color.red;
            R08C4Text.color = Color.red;
            R08C5Text.color = Color.red;

            // Rows 9 to 11 are the iar hands 4 iar to 2 iar in red L over blue R and C, one step
            // further down the iar list than Original's 5 iar to 3 iar.
            R09L.color = Color.red;
            R09R.color = Color.blue;
            R09C1Text.color = Color.blue;
            R09C2Text.color = Color.blue;
            R09C3Text.color = Color.blue;
            R09C4Text.color = Color.blue;
            R09C5Text.color = Color.blue;

            R10L.color = Color.red;
            R10R.color = Color.blue;
            R10C1Text.color = Color.blue;
            R10C2Text.color = Color.blue;
            R10C3Text.color = Color.blue;
            R10C4Text.color = Color.blue;
            R10C5Text.color = Color.blue;

            R11L.color = Color.red;
            R11R.color = Color.blue;
            R11C1Text.color = Color.blue;
            R11C2Text.color = Color.blue;
            R11C3Text.color = Color.blue;
            R11C4Text.color = Color.blue;
            R11C5Text.color = Color.blue;

            // Row 12, No 1's, is blue L over red R and C and is Medium's last coloured row. Rows
            // 13 to 28 keep the colours of an earlier call.
            R12L.color = Color.blue;
            R12R.color = Color.red;
            R12C1Text.color = Color.red;
            R12C2Text.color = Color.red;
            R12C3Text.color = Color.red;
            R12C4Text.color = Color.red;
            R12C5Text.color = Color.red;

            // Medium's twelve hands are Max, Mean, Min, Even, 2 Pair, 4 oak to 2 oak, 4 iar to 2
            // iar and No 1's. It opens and closes with the same hands as Original, Max and No 1's.
            // Seven of the ten hands between them also appear in Original.
            R01L.text = "Max";
            R01R.text = "100";
            R01C1Text.text = "4";
            R01C2Text.text = "6";
            R01C3Text.text = "8";
            R01C4Text.text = "12";
            R01C5Text.text = "20";

            R02L.text = "Mean";
            R02R.text = " 78";
            R02C1Text.text = "3";
            R02C2Text.text = "4";
            R02C3Text.text = "5";
            R02C4Text.text = "7";
            R02C5Text.text = "9";

            // Min at row 3 gives Medium the table's lowest score, 55, whereas Original's lowest is
            // 80.
            R03L.text = "Min";
            R03R.text = " 55";
            R03C1Text.text = "1";
            R03C2Text.text = "1";
            R03C3Text.text = "1";
            R03C4Text.text = "1";
            R03C5Text.text = "1";

            R04L.text = "Even";
            R04R.text = "100";
            R04C1Text.text = "4";
            R04C2Text.text = "6";
            R04C3Text.text = "8";
            R04C4Text.text = "12";
            R04C5Text.text = "20";

            R05L.text = "2 Pair";
            R05R.text = " 90";
            R05C1Text.text = "4";
            R05C2Text.text = "6";
            R05C3Text.text = "6";
            R05C4Text.text = "12";
            R05C5Text.text = "12";

            R06L.text = "4 oak";
            R06R.text = " 86";
            R06C1Text.text = "4";
            R06C2Text.text = "4";
            R06C3Text.text = "4";
            R06C4Text.text = "4";
            R06C5Text.text = "20";

            R07L.text = "3 oak";
            R07R.text = " 94";
            R07C1Text.text = "4";
            R07C2Text.text = "4";
            R07C3Text.text = "4";
            R07C4Text.text = "12";
            R07C5Text.text = "20";

            R08L.text = "2 oak";
            R08R.text = " 98";
            R08C1Text.text = "4";
            R08C2Text.text = "4";
            R08C3Text.text = "8";
            R08C4Text.text = "12";
            R08C5Text.text = "20";

            // Medium starts its iar group at 4 iar. 5 iar appears in All, Original, Hard and MaxQ
            // but not here.
            R09L.text = "4 iar";
            R09R.text = " 92";
            R09C1Text.text = "4";
            R09C2Text.text = "5";
            R09C3Text.text = "6";
            R09C4Text.text = "7";
            R09C5Text.text = "20";


            R10L.text = "3 iar";
            R10R.text = " 97";
            R10C1Text.text = "4";
            R10C2Text.text = "5";
            R10C3Text.text = "6";
            R10C4Text.text = "12";
            R10C5Text.text = "20";

            R11L.text = "2 iar"; 
            R11R.text = " 99";
            R11C1Text.text = "4";
            R11C2Text.text = "5";
            R11C3Text.text = "8";
            R11C4Text.text = "12";
            R11C5Text.text = "20";

            // No 1's closes Medium at row 12 with 100, from the five ceilings summing to 50.
            R12L.text = "No 1's";
            R12R.text = "100";
            R12C1Text.text = "4";
            R12C2Text.text = "6";
            R12C3Text.text = "8";
            R12C4Text.text = "12";
            R12C5Text.text = "20";

            // Rows 13 to 24 are blanked so that text from All or Hard, both longer, does not
            // remain under Medium's twelve rows.
            R13L.text = "";
            R13R.text = "";
            R13C1Text.text = "";
            R13C2Text.text = "";
            R13C3Text.text = "";
            R13C4Text.text = "";
            R13C5Text.text = "";

            R14L.text = "";
            R14R.text = "";
            R14C1Text.text = "";
            R14C2Text.text = "";
            R14C3Text.text = "";
            R14C4Text.text = "";
            R14C5Text.text = "";

            R15L.text = "";
            R15R.text = "";
            R15C1Text.text = "";
            R15C2Text.text = "";
            R15C3Text.text = "";
            R15C4Text.text = "";
            R15C5Text.text = "";

            R16L.text = "";
            R16R.text = "";
            R16C1Text.text = "";
            R16C2Text.text = "";
            R16C3Text.text = "";
            R16C4Text.text = "";
            R16C5Text.text = "";

            R17L.text = "";
            R17R.text = "";
            R17C1Text.text = "";
            R17C2Text.text = "";
            R17C3Text.text = "";
            R17C4Text.text = "";
            R17C5Text.text = "";

            R18L.text = "";
            R18R.text = "";
            R18C1Text.text = "";
            R18C2Text.text = "";
            R18C3Text.text = "";
            R18C4Text.text = "";
            R18C5Text.text = "";

            R19L.text = "";
            R19R.text = "";
            R19C1Text.text = "";
            R19C2Text.text = "";
            R19C3Text.text = "";
            R19C4Text.text = "";
            R19C5Text.text = "";

            R20L.text = "";
            R20R.text = "";
            R20C1Text.text = "";
            R20C2Text.text = "";
            R20C3Text.text = "";
            R20C4Text.text = "";
            R20C5Text.text = "";

            R21L.text = "";
            R21R.text = "";
            R21C1Text.text = "";
            R21C2Text.text = "";
            R21C3Text.text = "";
            R21C4Text.text = "";
            R21C5Text.text = "";

            R22L.text = "";
            R22R.text = "";
            R22C1Text.text = "";
            R22C2Text.text = "";
            R22C3Text.text = "";
            R22C4Text.text = "";
            R22C5Text.text = "";

            R23L.text = "";
            R23R.text = "";
            R23C1Text.text = "";
            R23C2Text.text = "";
            R23C3Text.text = "";
            R23C4Text.text = "";
            R23C5Text.text = "";

            R24L.text = "";
            R24R.text = "";
            R24C1Text.text = "";
            R24C2Text.text = "";
            R24C3Text.text = "";
            R24C4Text.text = "";
            R24C5Text.text = "";


            R25L.text = "Cheat";
            R25R.text = " ?";
            R25C1Text.text = " ?";
            R25C2Text.text = " ?";
            R25C3Text.text = " ?";
            R25C4Text.text = " ?";
            R25C5Text.text = " ?";

            R26L.text = "";
            R26R.text = " ?";
            R26C1Text.text = " ?";
            R26C2Text.text = " ?";
            R26C3Text.text = " ?";
            R26C4Text.text = " ?";
            R26C5Text.text = " ?";

            R27L.text = "Cheat";
            R27R.text = " ?";
            R27C1Text.text = " ?";
            R27C2Text.text = " ?";
            R27C3Text.text = " ?";
            R27C4Text.text = " ?";
            R27C5Text.text = " ?";

            R28L.text = "";
            R28R.text = " ?";
            R28C1Text.text = " ?";
            R28C2Text.text = " ?";
            R28C3Text.text = " ?";
            R28C4Text.text = " ?";
            R28C5Text.text = " ?";

        }
        else if (HandConfiguration == Dodeo.HandConfigurationType.Hard)
        {
            // Hard fills rows 1 to 14, more than any configuration except All, and blanks 15 to
            // 24. Colours are written for rows 1 to 14 only.
            R01L.color = Color.red;
            R01R.color = Color.blue;
            R01C1Text.color = Color.blue;
            R01C2Text.color = Color.blue;
            R01C3Text.color = Color.blue;
            R01C4Text.color = Color.blue;
            R01C5Text.color = Color.blue;

            // Min follows Max directly at row 2 in red L over blue R and C, since Hard has neither
            // Mean nor Tetra.
            R02L.color = Color.red;
            R02R.color = Color.blue;
            R02C1Text.color = Color.blue;
            R02C2Text.color = Color.blue;
            R02C3Text.color = Color.blue;
            R02C4Text.color = Color.blue;
            R02C5Text.color = Color.blue;

            // Rows 3 to 5, Even, Odd and E&O, take blue L over red R and C, the same run and
            // colours as rows 5 to 7 in All.
            R03L.color = Color.blue;
            R03R.color = Color.red;
            R03C1Text.color = Color.red;
            R03C2Text.color = Color.red;
            R03C3Text.color = Color.red;
            R03C4Text.color = Color.red;
            R03C5Text.color = Color.red;

            R04L.color = Color.blue;
            R04R.color = Color.red;
            R04C1Text.color = Color.red;
            R04C2Text.color = Color.red;
            R04C3Text.color = Color.red;
            R04C4Text.color = Color.red;
            R04C5Text.color = Color.red;

            R05L.color = Color.blue;
            R05R.color = Color.red;
            R05C1Text.color = Color.red;
            R05C2Text.color = Color.red;
            R05C3Text.color = Color.red;
            R05C4Text.color = Color.red;
            R05C5Text.color = Color.red;

            // Rows 6 and 7, Boat and 2 Pair, return to red L over blue R and C.
            R06L.color = Color.red;
            R06R.color = Color.blue;
            R06C1Text.color = Color.blue;
            R06C2Text.color = Color.blue;
            R06C3Text.color = Color.blue;
            R06C4Text.color = Color.blue;
            R06C5Text.color = Color.blue;

            R07L.color = Color.red;
            R07R.color = Color.blue;
            R07C1Text.color = Color.blue;
            R07C2Text.color = Color.blue;
            R07C3Text.color = Color.blue;
            R07C4Text.color = Color.blue;
            R07C5Text.color = Color.blue;

            // Rows 8 to 10 are 5 oak, 4 oak and None oak in blue L over red R and C. Hard skips 3
            // oak and 2 oak, so None oak sits right after 4 oak.
            R08L.color = Color.blue;
            R08R.color = Color.red;
            R08C1Text.color = Color.red;
            R08C2Text.color = Color.red;
            R08C3Text.color = Color.red;
            R08C4Text.color = Color.red;
            R08C5Text.color = Color.red;

            R09L.color = Color.blue;
            R09R.color = Color.red;
            R09C1Text.color = Color.red;
            R09C2Text.color = Color.red;
            R09C3Text.color = Color.red;
            R09C4Text.color = Color.red;
            R09C5Text.color = Color.red;

            R10L.color = Color.blue;
            R10R.color = Color.red;
            R10C1Text.color = Color.red;
            R10C2Text.color = Color.red;
            R10C3Text.color = Color.red;
            R10C4Text.color = Color.red;
            R10C5Text.color = Color.red;

            // Rows 11 to 13 are 5 iar, 4 iar and None iar in red L over blue R and C, skipping 3
            // iar and 2 iar in the same way.
            R11L.color = Color.red;
            R11R.color = Color.blue;
            R11C1Text.color = Color.blue;
            R11C2Text.color = Color.blue;
            R11C3Text.color = Color.blue;
            R11C4Text.color = Color.blue;
            R11C5Text.color = Color.blue;

            R12L.color = Color.red;
            R12R.color = Color.blue;
            R12C1Text.color = Color.blue;
            R12C2Text.color = Color.blue;
            R12C3Text.color = Color.blue;
            R12C4Text.color = Color.blue;
            R12C5Text.color = Color.blue;

            R13L.color = Color.red;
            R13R.color = Color.blue;
            R13C1Text.color = Color.blue;
            R13C2Text.color = Color.blue;
            R13C3Text.color = Color.blue;
            R13C4Text.color = Color.blue;
            R13C5Text.color = Color.blue;

            // Row 14, No Dice, is blue L over red R and C and is the last row Hard colours.
            R14L.color = Color.blue;
            R14R.color = Color.red;
            R14C1Text.color = Color.red;
            R14C2Text.color = Color.red;
            R14C3Text.color = Color.red;
            R14C4Text.color = Color.red;
            R14C5Text.color = Color.red;

            // Hard's fourteen hands run Max, Min, Even, Odd, E&O, Boat, 2 Pair, 5 oak, 4 oak, None
            // oak, 5 iar, 4 iar, None iar and No Dice. Five of them score 100: Max, Even, None
            // oak, None iar and No Dice.
            R01L.text = "Max";
            R01R.text = "100";
            R01C1Text.text = "4";
            R01C2Text.text = "6";
            R01C3Text.text = "8";
            R01C4Text.text = "12";
            R01C5Text.text = "20";

            R02L.text = "Min";
            R02R.text = " 55";
            R02C1Text.text = "1";
            R02C2Text.text = "1";
            R02C3Text.text = "1";
            R02C4Text.text = "1";
            R02C5Text.text = "1";

            R03L.text = "Even";
            R03R.text = "100";
            R03C1Text.text = "4";
            R03C2Text.text = "6";
            R03C3Text.text = "8";
            R03C4Text.text = "12";
            R03C5Text.text = "20";

            R04L.text = "Odd";
            R04R.text = " 95";
            R04C1Text.text = "3";
            R04C2Text.text = "5";
            R04C3Text.text = "7";
            R04C4Text.text = "11";
            R04C5Text.text = "19";

            R05L.text = "E&O";
            R05R.text = " 99";
            R05C1Text.text = "4";
            R05C2Text.text = "6";
            R05C3Text.text = "8";
            R05C4Text.text = "12";
            R05C5Text.text = "19";

            R06L.text = "Boat";
            R06R.text = " 86";
            R06C1Text.text = "4";
            R06C2Text.text = "4";
            R06C3Text.text = "4";
            R06C4Text.text = "12";
            R06C5Text.text = "12";

            R07L.text = "2 Pair";
            R07R.text = " 90";
            R07C1Text.text = "4";
            R07C2Text.text = "6";
            R07C3Text.text = "6";
            R07C4Text.text = "12";
            R07C5Text.text = "12";

            // 5 oak at row 8 gives 70, and None oak two rows later gives 100. With 3 oak and 2 oak
            // left out, the oak scores in Hard jump from 4 oak's 86 straight to 100.
            R08L.text = "5 oak";
            R08R.text = " 70";
            R08C1Text.text = "4";
            R08C2Text.text = "4";
            R08C3Text.text = "4";
            R08C4Text.text = "4";
            R08C5Text.text = "4";

            R09L.text = "4 oak";
            R09R.text = " 86";
            R09C1Text.text = "4";
            R09C2Text.text = "4";
            R09C3Text.text = "4";
            R09C4Text.text = "4";
            R09C5Text.text = "20";

            // Here None oak has a blue L and a red R with red C texts, unlike All, where both of
            // its labels are blue.
            R10L.text = "None oak";
            R10R.text = "100";
            R10C1Text.text = "4";
            R10C2Text.text = "6";
            R10C3Text.text = "8";
            R10C4Text.text = "12";
            R10C5Text.text = "20";

            // The iar rows likewise jump from 4 iar's 92 to None iar's 100, skipping the 97 and 99
            // of 3 iar and 2 iar.
            R11L.text = "5 iar";
            R11R.text = " 80";
            R11C1Text.text = "4";
            R11C2Text.text = "5";
            R11C3Text.text = "6";
            R11C4Text.text = "7";
            R11C5Text.text = "8";

            R12L.text = "4 iar";
            R12R.text = " 92";
            R12C1Text.text = "4";
            R12C2Text.text = "5";
            R12C3Text.text = "6";
            R12C4Text.text = "7";
            R12C5Text.text = "20";

            R13L.text = "None iar";
            R13R.text = "100";
            R13C1Text.text = "4";
            R13C2Text.text = "6";
            R13C3Text.text = "8";
            R13C4Text.text = "12";
            R13C5Text.text = "20";

            R14L.text = "No Dice";
            R14R.text = "100";
            R14C1Text.text = "4";
            R14C2Text.text = "6";
            R14C3Text.text = "8";
            R14C4Text.text = "12";
            R14C5Text.text = "20";

            // Rows 15 to 24 are blanked so that text from All does not remain under Hard's
            // fourteen rows. Hard is the one shorter configuration whose cells are hidden only
            // from row 15.
            R15L.text = "";
            R15R.text = "";
            R15C1Text.text = "";
            R15C2Text.text = "";
            R15C3Text.text = "";
            R15C4Text.text = "";
            R15C5Text.text = "";

            R16L.text = "";
            R16R.text = "";
            R16C1Text.text = "";
            R16C2Text.text = "";
            R16C3Text.text = "";
            R16C4Text.text = "";
            R16C5Text.text = "";

            R17L.text = "";
            R17R.text = "";
            R17C1Text.text = "";
            R17C2Text.text = "";
            R17C3Text.text = "";
            R17C4Text.text = "";
            R17C5Text.text = "";

            R18L.text = "";
            R18R.text = "";
            R18C1Text.text = "";
            R18C2Text.text = "";
            R18C3Text.text = "";
            R18C4Text.text = "";
            R18C5Text.text = "";

            R19L.text = "";
            R19R.text = "";
            R19C1Text.text = "";
            R19C2Text.text = "";
            R19C3Text.text = "";
            R19C4Text.text = "";
            R19C5Text.text = "";

            R20L.text = "";
            R20R.text = "";
            R20C1Text.text = "";
            R20C2Text.text = "";
            R20C3Text.text = "";
            R20C4Text.text = "";
            R20C5Text.text = "";

            R21L.text = "";
            R21R.text = "";
            R21C1Text.text = "";
            R21C2Text.text = "";
            R21C3Text.text = "";
            R21C4Text.text = "";
            R21C5Text.text = "";

            R22L.text = "";
            R22R.text = "";
            R22C1Text.text = "";
            R22C2Text.text = "";
            R22C3Text.text = "";
            R22C4Text.text = "";
            R22C5Text.text = "";

            R23L.text = "";
            R23R.text = "";
            R23C1Text.text = "";
            R23C2Text.text = "";
            R23C3Text.text = "";
            R23C4Text.text = "";
            R23C5Text.text = "";

            R24L.text = "";
            R24R.text = "";
            R24C1Text.text = "";
            R24C2Text.text = "";
            R24C3Text.text = "";
            R24C4Text.text = "";
            R24C5Text.text = "";


            // As in MaxQ and Easy, rows 25 to 28 are not coloured in Hard; their colours come from
            // an earlier call or the scene.
            R25L.text = "Cheat";
            R25R.text = " ?";
            R25C1Text.text = " ?";
            R25C2Text.text = " ?";
            R25C3Text.text = " ?";
            R25C4Text.text = " ?";
            R25C5Text.text = " ?";

            R26L.text = "";
            R26R.text = " ?";
            R26C1Text.text = " ?";
            R26C2Text.text = " ?";
            R26C3Text.text = " ?";
            R26C4Text.text = " ?";
            R26C5Text.text = " ?";

            R27L.text = "Cheat";
            R27R.text = " ?";
            R27C1Text.text = " ?";
            R27C2Text.text = " ?";
            R27C3Text.text = " ?";
            R27C4Text.text = " ?";
            R27C5Text.text = " ?";

            R28L.text = "";
            R28R.text = " ?";
            R28C1Text.text = " ?";
            R28C2Text.text = " ?";
            R28C3Text.text = " ?";
            R28C4Text.text = " ?";
            R28C5Text.text = " ?";
        }
        else if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
        {
            // MaxQ fills rows 1 to 6, the shortest table, and blanks 7 to 24. Colours are written
            // for rows 1 to 10 only.
            R01L.color = Color.red;
            R01R.color = Color.blue;
            R01C1Text.color = Color.blue;
            R01C2Text.color = Color.blue;
            R01C3Text.color = Color.blue;
            R01C4Text.color = Color.blue;
            R01C5Text.color = Color.blue;

            // From this row on, each MaxQ row carries the opposite L and R colours from the same
            // values in other configurations. Boat is blue then red here, but red then blue in
            // All, Original and Hard. Only Max keeps its usual red and blue.
            R02L.color = Color.red;
            R02R.color = Color.blue;
            R02C1Text.color = Color.blue;
            R02C2Text.color = Color.blue;
            R02C3Text.color = Color.blue;
            R02C4Text.color = Color.blue;
            R02C5Text.color = Color.blue;

            R03L.color = Color.red;
            R03R.color = Color.blue;
            R03C1Text.color = Color.blue;
            R03C2Text.color = Color.blue;
            R03C3Text.color = Color.blue;
            R03C4Text.color = Color.blue;
            R03C5Text.color = Color.blue;

            R04L.color = Color.blue;
            R04R.color = Color.red;
            R04C1Text.color = Color.red;
            R04C2Text.color = Color.red;
            R04C3Text.color = Color.red;
            R04C4Text.color = Color.red;
            R04C5Text.color = Color.red;

            R05L.color = Color.red;
            R05R.color = Color.blue;
            R05C1Text.color = Color.blue;
            R05C2Text.color = Color.blue;
            R05C3Text.color = Color.blue;
            R05C4Text.color = Color.blue;
            R05C5Text.color = Color.blue;

            R06L.color = Color.blue;
            R06R.color = Color.red;
            R06C1Text.color = Color.red;
            R06C2Text.color = Color.red;
            R06C3Text.color = Color.red;
            R06C4Text.color = Color.red;
            R06C5Text.color = Color.red;

            R07L.color = Color.red;
            R07R.color = Color.blue;
            R07C1Text.color = Color.blue;
            R07C2Text.color = Color.blue;
            R07C3Text.color = Color.blue;
            R07C4Text.color = Color.blue;
            R07C5Text.color = Color.blue;

            R08L.color = Color.blue;
            R08R.color = Color.red;
            R08C1Text.color = Color.red;
            R08C2Text.color = Color.red;
            R08C3Text.color = Color.red;
            R08C4Text.color = Color.red;
            R08C5Text.color = Color.red;

            R09L.color = Color.blue;
            R09R.color = Color.red;
            R09C1Text.color = Color.red;
            R09C2Text.color = Color.red;
            R09C3Text.color = Color.red;
            R09C4Text.color = Color.red;
            R09C5Text.color = Color.red;

            R10L.color = Color.red;
            R10R.color = Color.blue;
            R10C1Text.color = Color.blue;
            R10C2Text.color = Color.blue;
            R10C3Text.color = Color.blue;
            R10C4Text.color = Color.blue;
            R10C5Text.color = Color.blue;

            // MaxQ keeps six hands: Max, M.Odd, M.E&O, Boat, 5 oak and 5 iar. Only Max scores 100;
            // the rest read 95, 99, 86, 70 and 80.
            R01L.text = "Max";
            R01R.text = "100";
            R01C1Text.text = "4";
            R01C2Text.text = "6";
            R01C3Text.text = "8";
            R01C4Text.text = "12";
            R01C5Text.text = "20";

            // M.Odd holds exactly the Odd values 3, 5, 7, 11, 19, and M.E&O below holds the E&O
            // values 4, 6, 8, 12, 19; only the labels differ from the other configurations.
            R02L.text = "M.Odd";
            R02R.text = " 95";
            R02C1Text.text = "3";
            R02C2Text.text = "5";
            R02C3Text.text = "7";
            R02C4Text.text = "11";
            R02C5Text.text = "19";

            R03L.text = "M.E&O";
            R03R.text = " 99";
            R03C1Text.text = "4";
            R03C2Text.text = "6";
            R03C3Text.text = "8";
            R03C4Text.text = "12";
            R03C5Text.text = "19";

            // Boat at row 4 has blue L over red R and C here, with the same values and the same 86
            // as in All.
            R04L.text = "Boat";
            R04R.text = " 86";
            R04C1Text.text = "4";
            R04C2Text.text = "4";
            R04C3Text.text = "4";
            R04C4Text.text = "12";
            R04C5Text.text = "12";

            // 5 oak at row 5 has MaxQ's lowest R, 70, from 50 + 20.
            R05L.text = "5 oak";
            R05R.text = " 70";
            R05C1Text.text = "4";
            R05C2Text.text = "4";
            R05C3Text.text = "4";
            R05C4Text.text = "4";
            R05C5Text.text = "4";

            // 5 iar at row 6 is MaxQ's last hand, with 80 from 50 + 30.
            R06L.text = "5 iar";
            R06R.text = " 80";
            R06C1Text.text = "4";
            R06C2Text.text = "5";
            R06C3Text.text = "6";
            R06C4Text.text = "7";
            R06C5Text.text = "8";

            // Rows 7 to 24 are blanked so that text from a longer configuration shown earlier does
            // not remain under MaxQ's six rows. In the waiting states their cells are also hidden
            // from row 7 on.
            R07L.text = "";
            R07R.text = "";
            R07C1Text.text = "";
            R07C2Text.text = "";
            R07C3Text.text = "";
            R07C4Text.text = "";
            R07C5Text.text = "";

            R08L.text = "";
            R08R.text = "";
            R08C1Text.text = "";
            R08C2Text.text = "";
            R08C3Text.text = "";
            R08C4Text.text = "";
            R08C5Text.text = "";

            R09L.text = "";
            R09R.text = "";
            R09C1Text.text = "";
            R09C2Text.text = "";
            R09C3Text.text = "";
            R09C4Text.text = "";
            R09C5Text.text = "";

            R10L.text = "";
            R10R.text = "";
            R10C1Text.text = "";
            R10C2Text.text = "";
            R10C3Text.text = "";
            R10C4Text.text = "";
            R10C5Text.text = "";

            R11L.text = "";
            R11R.text = "";
            R11C1Text.text = "";
            R11C2Text.text = "";
            R11C3Text.text = "";
            R11C4Text.text = "";
            R11C5Text.text = "";

            R12L.text = "";
            R12R.text = "";
            R12C1Text.text = "";
            R12C2Text.text = "";
            R12C3Text.text = "";
            R12C4Text.text = "";
            R12C5Text.text = "";

            R13L.text = "";
            R13R.text = "";
            R13C1Text.text = "";
            R13C2Text.text = "";
            R13C3Text.text = "";
            R13C4Text.text = "";
            R13C5Text.text = "";

            R14L.text = "";
            R14R.text = "";
            R14C1Text.text = "";
            R14C2Text.text = "";
            R14C3Text.text = "";
            R14C4Text.text = "";
            R14C5Text.text = "";

            R15L.text = "";
            R15R.text = "";
            R15C1Text.text = "";
            R15C2Text.text = "";
            R15C3Text.text = "";
            R15C4Text.text = "";
            R15C5Text.text = "";

            R16L.text = "";
            R16R.text = "";
            R16C1Text.text = "";
            R16C2Text.text = "";
            R16C3Text.text = "";
            R16C4Text.text = "";
            R16C5Text.text = "";

            R17L.text = "";
            R17R.text = "";
            R17C1Text.text = "";
            R17C2Text.text = "";
            R17C3Text.text = "";
            R17C4Text.text = "";
            R17C5Text.text = "";

            R18L.text = "";
            R18R.text = "";
            R18C1Text.text = "";
            R18C2Text.text = "";
            R18C3Text.text = "";
            R18C4Text.text = "";
            R18C5Text.text = "";

            R19L.text = "";
            R19R.text = "";
            R19C1Text.text = "";
            R19C2Text.text = "";
            R19C3Text.text = "";
            R19C4Text.text = "";
            R19C5Text.text = "";

            R20L.text = "";
            R20R.text = "";
            R20C1Text.text = "";
            R20C2Text.text = "";
            R20C3Text.text = "";
            R20C4Text.text = "";
            R20C5Text.text = "";

            R21L.text = "";
            R21R.text = "";
            R21C1Text.text = "";
            R21C2Text.text = "";
            R21C3Text.text = "";
            R21C4Text.text = "";
            R21C5Text.text = "";

            R22L.text = "";
            R22R.text = "";
            R22C1Text.text = "";
            R22C2Text.text = "";
            R22C3Text.text = "";
            R22C4Text.text = "";
            R22C5Text.text = "";

            R23L.text = "";
            R23R.text = "";
            R23C1Text.text = "";
            R23C2Text.text = "";
            R23C3Text.text = "";
            R23C4Text.text = "";
            R23C5Text.text = "";

            R24L.text = "";
            R24R.text = "";
            R24C1Text.text = "";
            R24C2Text.text = "";
            R24C3Text.text = "";
            R24C4Text.text = "";
            R24C5Text.text = "";


            // Rows 25 to 28 get no colour in this branch, so these placeholders keep the colours
            // they last had.
            R25L.text = "Cheat";
            R25R.text = " ?";
            R25C1Text.text = " ?";
            R25C2Text.text = " ?";
            R25C3Text.text = " ?";
            R25C4Text.text = " ?";
            R25C5Text.text = " ?";

            R26L.text = "";
            R26R.text = " ?";
            R26C1Text.text = " ?";
            R26C2Text.text = " ?";
            R26C3Text.text = " ?";
            R26C4Text.text = " ?";
            R26C5Text.text = " ?";

            R27L.text = "Cheat";
            R27R.text = " ?";
            R27C1Text.text = " ?";
            R27C2Text.text = " ?";
            R27C3Text.text = " ?";
            R27C4Text.text = " ?";
            R27C5Text.text = " ?";

            R28L.text = "";
            R28R.text = " ?";
            R28C1Text.text = " ?";
            R28C2Text.text = " ?";
            R28C3Text.text = " ?";
            R28C4Text.text = " ?";
            R28C5Text.text = " ?";
        }

        //
        // if a player is not logged in or has not chosen a session OR
        // if a session is starting the rest of the app is hidden until we begin a game
        //
        if ((State == Dodeo.StateType.PlayersJoining) || (State == Dodeo.StateType.StandingBy) || botPlaying)
        {
            // blank the rest so if PlayersJoining the board is blank
            if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ)
            {

                // These conditions mirror how many rows each branch fills. MaxQ fills 6, so its
                // cells are hidden from row 7. Easy fills 10, so from row 11. Medium and Original
                // fill 12, so from row 13. Hard fills 14, so from row 15. If a configuration's row
                // count changes above, it must move to the matching condition here, or its new
                // rows stay hidden or its blanked rows keep their cells. Only the C1 to C5 objects
                // are deactivated; the L and R labels stay active and show the blank text set
                // above. This method never calls SetActive(true), so nothing here brings these
                // cells back.
                R07C1.gameObject.SetActive(false);
                R07C2.gameObject.SetActive(false);
                R07C3.gameObject.SetActive(false);
                R07C4.gameObject.SetActive(false);
                R07C5.gameObject.SetActive(false);

                // For MaxQ this block and the three after it deactivate rows 7 to 24: eighteen
                // rows of five cells, 90 objects. The shared step below adds 20 more for rows 25
                // to 28, so 110 in all. Easy loses rows 11 to 24 (70 cells), Medium and Original
                // lose rows 13 to 24 (60), Hard loses rows 15 to 24 (50), and All loses none, each
                // plus the same 20.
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
                R10C5.gameObject.SetActive(false);
            }

            // Rows 11 and 12 are the first rows past Easy's ten, and MaxQ is shorter still. Medium
            // and Original both fill through row 12, so they are not listed.
            if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ || HandConfiguration == Dodeo.HandConfigurationType.Easy)
            {
                R11C1.gameObject.SetActive(false);
                R11C2.gameObject.SetActive(false);
                R11C3.gameObject.SetActive(false);
                R11C4.gameObject.SetActive(false);
                R11C5.gameObject.SetActive(false);

                R12C1.gameObject.SetActive(false);
                R12C2.gameObject.SetActive(false);
                R12C3.gameObject.SetActive(false);
                R12C4.gameObject.SetActive(false);
                R12C5.gameObject.SetActive(false);
            }

            // Rows 13 and 14 lie past the twelve rows of Medium and Original. Hard fills through
            // row 14, so of the five shorter configurations only Hard is left out here.
            if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ || HandConfiguration == Dodeo.HandConfigurationType.Easy || HandConfiguration == Dodeo.HandConfigurationType.Medium || HandConfiguration == Dodeo.HandConfigurationType.Original)
            {
                R13C1.gameObject.SetActive(false);
                R13C2.gameObject.SetActive(false);
                R13C3.gameObject.SetActive(false);
                R13C4.gameObject.SetActive(false);
                R13C5.gameObject.SetActive(false);

                // Row 14 holds None oak in All and No Dice in Hard. These are the only two
                // configurations whose row-14 cells stay active in a waiting state.
                R14C1.gameObject.SetActive(false);
                R14C2.gameObject.SetActive(false);
                R14C3.gameObject.SetActive(false);
                R14C4.gameObject.SetActive(false);
                R14C5.gameObject.SetActive(false);
            }

            // Rows 15 to 24 are hidden for every configuration except All, since no other branch
            // fills past row 14, where Hard stops. All is left out of every condition in this
            // block, so in the waiting states it loses only rows 25 to 28.
            if (HandConfiguration == Dodeo.HandConfigurationType.MaxQ || HandConfiguration == Dodeo.HandConfigurationType.Easy || HandConfiguration == Dodeo.HandConfigurationType.Medium || HandConfiguration == Dodeo.HandConfigurationType.Original || HandConfiguration == Dodeo.HandConfigurationType.Hard)
            {
                // Hard matches only this condition of the four, so in a waiting state it keeps its
                // cells through row 14 and loses ten rows of five here, 50 cells.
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

                R19C1.gameObject.SetActive(false);
                R19C2.gameObject.SetActive(false);
                R19C3.gameObject.SetActive(false);
                R19C4.gameObject.SetActive(false);
                R19C5.gameObject.SetActive(false);

                R20C1.gameObject.SetActive(false);
                R20C2.gameObject.SetActive(false);
                R20C3.gameObject.SetActive(false);
                R20C4.gameObject.SetActive(false);
                R20C5.gameObject.SetActive(false);

                R21C1.gameObject.SetActive(false);
                R21C2.gameObject.SetActive(false);
                R21C3.gameObject.SetActive(false);
                R21C4.gameObject.SetActive(false);
                R21C5.gameObject.SetActive(false);

                R22C1.gameObject.SetActive(false);
                R22C2.gameObject.SetActive(false);
                R22C3.gameObject.SetActive(false);
                R22C4.gameObject.SetActive(false);
                R22C5.gameObject.SetActive(false);

                R23C1.gameObject.SetActive(false);
                R23C2.gameObject.SetActive(false);
                R23C3.gameObject.SetActive(false);
                R23C4.gameObject.SetActive(false);
                R23C5.gameObject.SetActive(false);

                R24C1.gameObject.SetActive(false);
                R24C2.gameObject.SetActive(false);
                R24C3.gameObject.SetActive(false);
                R24C4.gameObject.SetActive(false);
                R24C5.gameObject.SetActive(false);

            }

            // The branch above has just written rows 25 to 28: "Cheat" and " ?" in most
            // configurations, "No Cheat" and "X" in Easy. This clearing has to stay after the
            // branch, because if it ran first the branch would write those rows straight back. It
            // runs for every configuration, All included.
            R25L.text = "";
            // Only text is cleared here; the colours the branch wrote stay. When a later call
            // outside the waiting states refills these rows, the placeholders return in those
            // colours.
            R25R.text = "";
            R25C1Text.text = "";
            R25C2Text.text = "";
            R25C3Text.text = "";
            R25C4Text.text = "";
            R25C5Text.text = "";

            // botPlaying is joined to the two State checks by OR, so while it is true these rows
            // are blanked whatever State holds.
            R26L.text = "";
            R26R.text = "";
            R26C1Text.text = "";
            R26C2Text.text = "";
            R26C3Text.text = "";
            R26C4Text.text = "";
            R26C5Text.text = "";

            // With L cleared in rows 25 and 27, no "Cheat" or "No Cheat" label remains anywhere in
            // the table during a waiting state.
            R27L.text = "";
            R27R.text = "";
            R27C1Text.text = "";
            R27C2Text.text = "";
            R27C3Text.text = "";
            R27C4Text.text = "";
            R27C5Text.text = "";

            R28L.text = "";
            R28R.text = "";
            R28C1Text.text = "";
            R28C2Text.text = "";
            R28C3Text.text = "";
            R28C4Text.text = "";
            R28C5Text.text = "";


            // The cells of rows 7 to 24 are hidden only for configurations that leave those rows
            // empty. The cells of rows 25 to 28 are hidden for every configuration, and for an
            // unmatched HandConfiguration too, whenever the state condition holds.
            R25C1.gameObject.SetActive(false);
            // Rows 25 to 28 lose both their texts and their C cells here. In the rows a branch
            // blanks, only the cells needed deactivating above, since the branch had already
            // emptied their texts.
            R25C2.gameObject.SetActive(false);
            R25C3.gameObject.SetActive(false);
            R25C4.gameObject.SetActive(false);
            R25C5.gameObject.SetActive(false);

            R26C1.gameObject.SetActive(false);
            R26C2.gameObject.SetActive(false);
            R26C3.gameObject.SetActive(false);
            R26C4.gameObject.SetActive(false);
            R26C5.gameObject.SetActive(false);

            // A later call outside the waiting states writes the placeholder texts into rows 25 to
            // 28 again. It does not reactivate the C1 to C5 objects set inactive here.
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
    }
}

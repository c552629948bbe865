/*
 * Shows the hand rows that were added for the current HandConfiguration. DisplayAddedHands reads
 * the handsAdded count and the AddedHands names, then for each row it shows, it switches on a left
 * and right label pair, writes a name into the right label in gray, and switches on one colored
 * marker chosen by matching that name against the configuration's own lists. Rows are shown two at
 * a time: a count of 2 shows the first pair, and a count of 4 shows only the second pair.
 * RepositionTotals then runs on every call, whether or not any row was shown.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Mirror;
using UnityEngine.Advertisements;
using TMPro;
using UnityEngine.UI;

public partial class Dodeo : MonoBehaviour {

	/// <summary>
	/// Takes no arguments and reads three members of the class: HandConfiguration, handsAdded and
	/// AddedHands. Every SetActive call here passes true, so the method only shows objects and sets
	/// text. It never hides a row or a marker, so a marker already on for a row stays on beside any
	/// new one.
	/// </summary>
	private void DisplayAddedHands()
	{
		// Logs the count before any branching, so the value is visible even when no block handles
		// it, as with a handsAdded of 3.
		Debug.Log("DisplayAddedHands handsAdded " + handsAdded);
		// Each configuration places its added rows just past its own base rows. MaxQ uses rows 7
		// to 10, Original and Medium use 13 to 16, Hard uses 15 to 18, and All uses 25 to 28. These
		// are separate ifs rather than else-ifs, so exactly one block runs for a given
		// HandConfiguration, or none for any value not listed.
		if (HandConfiguration == HandConfigurationType.MaxQ)
		{
            // handsAdded is tested for exact values, not ranges. A count of 2 fills rows 7 and 8
            // from AddedHands[0] and [1], a count of 4 fills rows 9 and 10 from AddedHands[2] and
            // [3], and any other count, such as 0 or 3, fills nothing here.
            if (handsAdded == 2)
            {
                // Both labels of the row are switched on, but only the right one is given text, so
                // the left label keeps whatever it already holds.
                R07L.gameObject.SetActive(true);
				R07R.gameObject.SetActive(true);
				// The gray color is written each time the row is shown, replacing any color the
				// right label had before.
				R07R.color = Color.gray;
				// Indexes 0 to 3 are read directly, so this branch needs at least two names in
				// AddedHands and the count-4 branch needs four. An array or list that is too short
				// throws here, and RepositionTotals is then never reached.
				R07R.text = AddedHands[0];
				// The test reads the name back from the label, so it matches exactly what was just
				// assigned. C# string equality is ordinal and case-sensitive, so "max" gets no
				// marker. A name in none of the lists still shows its row, with no marker.
				if ((R07R.text == "Max") || (R07R.text == "M.Odd") || (R07R.text == "M.E&O"))
				{
					Pink07.gameObject.SetActive(true);
				}
				else if (R07R.text == "Boat")
				{
					Yellow07.gameObject.SetActive(true);
				}
				else if (R07R.text == "5 oak")
				{
					Green07.gameObject.SetActive(true);
				}
				else if (R07R.text == "5 iar")
				{
					Blue07.gameObject.SetActive(true);
				}
				// The second row repeats the same steps with AddedHands[1]. The rows are filled
				// independently, so a name that appears twice gives both rows the same marker
				// color.
				R08L.gameObject.SetActive(true);
				R08R.gameObject.SetActive(true);
				R08R.color = Color.gray;
				R08R.text = AddedHands[1];
				if ((R08R.text == "Max") || (R08R.text == "M.Odd") || (R08R.text == "M.E&O"))
				{
					Pink08.gameObject.SetActive(true);
				}
				else if (R08R.text == "Boat")
				{
					Yellow08.gameObject.SetActive(true);
				}
				else if (R08R.text == "5 oak")
				{
					Green08.gameObject.SetActive(true);
				}
				else if (R08R.text == "5 iar")
				{
					Blue08.gameObject.SetActive(true);
				}
			}
			// The two counts cannot both be true, so at most one of these branches runs. At a
			// count of 4, rows 7 and 8 are not touched, so they appear only if they were already
			// active.
			if (handsAdded == 4)
			{
				// Row 9 takes AddedHands[2], not [0]. Index and row stay paired at a fixed offset,
				// so row 9 always shows the third name.
				R09L.gameObject.SetActive(true);
				R09R.gameObject.SetActive(true);
				R09R.color = Color.gray;
				R09R.text = AddedHands[2];
				if ((R09R.text == "Max") || (R09R.text == "M.Odd") || (R09R.text == "M.E&O"))
				{
					Pink09.gameObject.SetActive(true);
				}
				else if (R09R.text == "Boat")
				{
					Yellow09.gameObject.SetActive(true);
				}
				else if (R09R.text == "5 oak")
				{
					Green09.gameObject.SetActive(true);
				}
				else if (R09R.text == "5 iar")
				{
					Blue09.gameObject.SetActive(true);
				}
				R10L.gameObject.SetActive(true);
				R10R.gameObject.SetActive(true);
				R10R.color = Color.gray;
				R10R.text = AddedHands[3];
				if ((R10R.text == "Max") || (R10R.text == "M.Odd") || (R10R.text == "M.E&O"))
				{
					Pink10.gameObject.SetActive(true);
				}
				else if (R10R.text == "Boat")
				{
					Yellow10.gameObject.SetActive(true);
				}
				else if (R10R.text == "5 oak")
				{
					Green10.gameObject.SetActive(true);
				}
				else if (R10R.text == "5 iar")
				{
					Blue10.gameObject.SetActive(true);
				}
			}
		}
		
		// Original adds orange for "Even" and "Odd" and purple for "No 1's". "2 Pair" shares yellow
		// with "Boat".
		if (HandConfiguration == HandConfigurationType.Original)
		{
			// A count of 2 fills rows 13 and 14 from AddedHands[0] and [1], and a count of 4 fills
			// rows 15 and 16 from AddedHands[2] and [3].
			if (handsAdded == 2)
			{
				R13L.gameObject.SetActive(true);
				R13R.gameObject.SetActive(true);
				R13R.color = Color.gray;
				R13R.text = AddedHands[0];
				// Only "Max" is pink in Original. The oak and iar groups run from 2 to 4 oak and
				// from 3 to 5 iar.
				if (R13R.text == "Max")
				{
					Pink13.gameObject.SetActive(true);
				}
				else if ((R13R.text == "Even") || (R13R.text == "Odd"))
				{
					Orange13.gameObject.SetActive(true);
				}
				else if ((R13R.text == "Boat") || (R13R.text == "2 Pair"))
				{
					Yellow13.gameObject.SetActive(true);
				}
				else if ((R13R.text == "4 oak") || (R13R.text == "3 oak") || (R13R.text == "2 oak"))
				{
					// Example: "3 oak" fails the pink, orange and yellow tests and turns on
					// Green13. "5 oak" is in no Original list, so the row shows with no marker.
					Green13.gameObject.SetActive(true);
				}
				else if ((R13R.text == "5 iar") || (R13R.text == "4 iar") || (R13R.text == "3 iar"))
				{
					Blue13.gameObject.SetActive(true);
				}
				else if (R13R.text == "No 1's")
				{
					Purple13.gameObject.SetActive(true);
				}
				// Each row's chain ends after the first match, and the groups share no name, so
				// the order of the tests does not change which marker is chosen.
				R14L.gameObject.SetActive(true);
				R14R.gameObject.SetActive(true);
				R14R.color = Color.gray;
				R14R.text = AddedHands[1];
				if (R14R.text == "Max")
				{
					Pink14.gameObject.SetActive(true);
				}
				else if ((R14R.text == "Even") || (R14R.text == "Odd"))
				{
					Orange14.gameObject.SetActive(true);
				}
				else if ((R14R.text == "Boat") || (R14R.text == "2 Pair"))
				{
					Yellow14.gameObject.SetActive(true);
				}
				else if ((R14R.text == "4 oak") || (R14R.text == "3 oak") || (R14R.text == "2 oak"))
				{
					Green14.gameObject.SetActive(true);
				}
				else if ((R14R.text == "5 iar") || (R14R.text == "4 iar") || (R14R.text == "3 iar"))
				{
					Blue14.gameObject.SetActive(true);
				}
				else if (R14R.text == "No 1's")
				{
					Purple14.gameObject.SetActive(true);
				}
			}
			// Rows 15 and 16 repeat the lists used for rows 13 and 14. Any change to the Original
			// color groups has to be made in all four row blocks, or rows will color the same name
			// differently.
			if (handsAdded == 4)
			{
				R15L.gameObject.SetActive(true);
				R15R.gameObject.SetActive(true);
				R15R.color = Color.gray;
				R15R.text = AddedHands[2];
				if (R15R.text == "Max")
				{
					Pink15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "Even") || (R15R.text == "Odd"))
				{
					Orange15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "Boat") || (R15R.text == "2 Pair"))
				{
					Yellow15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "4 oak") || (R15R.text == "3 oak") || (R15R.text == "2 oak"))
				{
					Green15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "5 iar") || (R15R.text == "4 iar") || (R15R.text == "3 iar"))
				{
					Blue15.gameObject.SetActive(true);
				}
				else if (R15R.text == "No 1's")
				{
					Purple15.gameObject.SetActive(true);
				}
				R16L.gameObject.SetActive(true);
				R16R.gameObject.SetActive(true);
				R16R.color = Color.gray;
				R16R.text = AddedHands[3];
				if (R16R.text == "Max")
				{
					Pink16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "Even") || (R16R.text == "Odd"))
				{
					Orange16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "Boat") || (R16R.text == "2 Pair"))
				{
					Yellow16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "4 oak") || (R16R.text == "3 oak") || (R16R.text == "2 oak"))
				{
					Green16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "5 iar") || (R16R.text == "4 iar") || (R16R.text == "3 iar"))
				{
					Blue16.gameObject.SetActive(true);
				}
				else if (R16R.text == "No 1's")
				{
					Purple16.gameObject.SetActive(true);
				}
			}
		}
		
		// Medium shares rows 13 to 16 with Original, but its name sets differ. "Mean" and "Min"
		// join "Max" as pink, only "Even" is orange, and the iar group runs from 2 to 4.
		if (HandConfiguration == HandConfigurationType.Medium)
		{
			if (handsAdded == 2)
			{
				R13L.gameObject.SetActive(true);
				R13R.gameObject.SetActive(true);
				R13R.color = Color.gray;
				R13R.text = AddedHands[0];
				// Example: "Mean" turns on Pink13 here, while under Original the same name is in
				// no list and gets no marker.
				if ((R13R.text == "Max") || (R13R.text == "Mean") || (R13R.text == "Min"))
				{
					Pink13.gameObject.SetActive(true);
				}
				else if (R13R.text == "Even")
				{
					Orange13.gameObject.SetActive(true);
				}
				else if (R13R.text == "2 Pair")
				{
					// Yellow here matches only "2 Pair". "Boat" and "Odd" are in no Medium list,
					// so either name shows its row with no marker.
					Yellow13.gameObject.SetActive(true);
				}
				else if ((R13R.text == "4 oak") || (R13R.text == "3 oak") || (R13R.text == "2 oak"))
				{
					Green13.gameObject.SetActive(true);
				}
				else if ((R13R.text == "4 iar") || (R13R.text == "3 iar") || (R13R.text == "2 iar"))
				{
					Blue13.gameObject.SetActive(true);
				}
				else if (R13R.text == "No 1's")
				{
					Purple13.gameObject.SetActive(true);
				}
				R14L.gameObject.SetActive(true);
				R14R.gameObject.SetActive(true);
				R14R.color = Color.gray;
				R14R.text = AddedHands[1];
				if ((R14R.text == "Max") || (R14R.text == "Mean") || (R14R.text == "Min"))
				{
					Pink14.gameObject.SetActive(true);
				}
				else if (R14R.text == "Even")
				{
					Orange14.gameObject.SetActive(true);
				}
				else if (R14R.text == "2 Pair")
				{
					Yellow14.gameObject.SetActive(true);
				}
				else if ((R14R.text == "4 oak") || (R14R.text == "3 oak") || (R14R.text == "2 oak"))
				{
					Green14.gameObject.SetActive(true);
				}
				else if ((R14R.text == "4 iar") || (R14R.text == "3 iar") || (R14R.text == "2 iar"))
				{
					Blue14.gameObject.SetActive(true);
				}
				else if (R14R.text == "No 1's")
				{
					Purple14.gameObject.SetActive(true);
				}
			}
			// The count-4 branch writes AddedHands[2] and [3] into rows 15 and 16. These are the
			// same row objects Original uses, and the Medium lists decide their markers.
			if (handsAdded == 4)
			{
				R15L.gameObject.SetActive(true);
				R15R.gameObject.SetActive(true);
				R15R.color = Color.gray;
				R15R.text = AddedHands[2];
				if ((R15R.text == "Max") || (R15R.text == "Mean") || (R15R.text == "Min"))
				{
					Pink15.gameObject.SetActive(true);
				}
				else if (R15R.text == "Even")
				{
					Orange15.gameObject.SetActive(true);
				}
				else if (R15R.text == "2 Pair")
				{
					Yellow15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "4 oak") || (R15R.text == "3 oak") || (R15R.text == "2 oak"))
				{
					Green15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "4 iar") || (R15R.text == "3 iar") || (R15R.text == "2 iar"))
				{
					Blue15.gameObject.SetActive(true);
				}
				else if (R15R.text == "No 1's")
				{
					Purple15.gameObject.SetActive(true);
				}
				R16L.gameObject.SetActive(true);
				R16R.gameObject.SetActive(true);
				R16R.color = Color.gray;
				R16R.text = AddedHands[3];
				if ((R16R.text == "Max") || (R16R.text == "Mean") || (R16R.text == "Min"))
				{
					Pink16.gameObject.SetActive(true);
				}
				else if (R16R.text == "Even")
				{
					Orange16.gameObject.SetActive(true);
				}
				else if (R16R.text == "2 Pair")
				{
					Yellow16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "4 oak") || (R16R.text == "3 oak") || (R16R.text == "2 oak"))
				{
					Green16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "4 iar") || (R16R.text == "3 iar") || (R16R.text == "2 iar"))
				{
					Blue16.gameObject.SetActive(true);
				}
				else if (R16R.text == "No 1's")
				{
					Purple16.gameObject.SetActive(true);
				}
			}
		}
		
		// Hard starts at row 15, which is two rows later than Original and Medium.
		if (HandConfiguration == HandConfigurationType.Hard)
		{
			// The first two names land on rows 15 and 16 here, but on rows 13 and 14 under
			// Original and Medium. Rows 13 and 14 are not touched in Hard.
			if (handsAdded == 2)
			{
				R15L.gameObject.SetActive(true);
				R15R.gameObject.SetActive(true);
				R15R.color = Color.gray;
				R15R.text = AddedHands[0];
				if ((R15R.text == "Max") || (R15R.text == "Min"))
				{
					Pink15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "Even") || (R15R.text == "Odd") || (R15R.text == "E&O"))
				{
					Orange15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "Boat") || (R15R.text == "2 Pair"))
				{
					Yellow15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "5 oak") || (R15R.text == "4 oak") || (R15R.text == "None oak"))
				{
					// "None oak" and "None iar" are matched as whole names and marked green and
					// blue. Hard lists no 3 oak, 2 oak, 3 iar or 2 iar, so those names get no
					// marker.
					Green15.gameObject.SetActive(true);
				}
				else if ((R15R.text == "5 iar") || (R15R.text == "4 iar") || (R15R.text == "None iar"))
				{
					Blue15.gameObject.SetActive(true);
				}
				else if (R15R.text == "No Dice")
				{
					// Purple in Hard matches only "No Dice". "No 1's", which is purple under
					// Original and Medium, gets no marker here.
					Purple15.gameObject.SetActive(true);
				}
				R16L.gameObject.SetActive(true);
				R16R.gameObject.SetActive(true);
				R16R.color = Color.gray;
				R16R.text = AddedHands[1];
				if ((R16R.text == "Max") || (R16R.text == "Min"))
				{
					Pink16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "Even") || (R16R.text == "Odd") || (R16R.text == "E&O"))
				{
					Orange16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "Boat") || (R16R.text == "2 Pair"))
				{
					Yellow16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "5 oak") || (R16R.text == "4 oak") || (R16R.text == "None oak"))
				{
					Green16.gameObject.SetActive(true);
				}
				else if ((R16R.text == "5 iar") || (R16R.text == "4 iar") || (R16R.text == "None iar"))
				{
					Blue16.gameObject.SetActive(true);
				}
				else if (R16R.text == "No Dice")
				{
					Purple16.gameObject.SetActive(true);
				}
			}
			// A count of 4 fills rows 17 and 18 from AddedHands[2] and [3], and rows 15 and 16 are
			// left as they are.
			if (handsAdded == 4)
			{
				R17L.gameObject.SetActive(true);
				R17R.gameObject.SetActive(true);
				R17R.color = Color.gray;
				R17R.text = AddedHands[2];
				if ((R17R.text == "Max") || (R17R.text == "Min"))
				{
					Pink17.gameObject.SetActive(true);
				}
				else if ((R17R.text == "Even") || (R17R.text == "Odd") || (R17R.text == "E&O"))
				{
					Orange17.gameObject.SetActive(true);
				}
				else if ((R17R.text == "Boat") || (R17R.text == "2 Pair"))
				{
					Yellow17.gameObject.SetActive(true);
				}
				else if ((R17R.text == "5 oak") || (R17R.text == "4 oak") || (R17R.text == "None oak"))
				{
					Green17.gameObject.SetActive(true);
				}
				else if ((R17R.text == "5 iar") || (R17R.text == "4 iar") || (R17R.text == "None iar"))
				{
					Blue17.gameObject.SetActive(true);
				}
				else if (R17R.text == "No Dice")
				{
					Purple17.gameObject.SetActive(true);
				}
				R18L.gameObject.SetActive(true);
				R18R.gameObject.SetActive(true);
				R18R.color = Color.gray;
				R18R.text = AddedHands[3];
				if ((R18R.text == "Max") || (R18R.text == "Min"))
				{
					Pink18.gameObject.SetActive(true);
				}
				else if ((R18R.text == "Even") || (R18R.text == "Odd") || (R18R.text == "E&O"))
				{
					Orange18.gameObject.SetActive(true);
				}
				else if ((R18R.text == "Boat") || (R18R.text == "2 Pair"))
				{
					Yellow18.gameObject.SetActive(true);
				}
				else if ((R18R.text == "5 oak") || (R18R.text == "4 oak") || (R18R.text == "None oak"))
				{
					Green18.gameObject.SetActive(true);
				}
				else if ((R18R.text == "5 iar") || (R18R.text == "4 iar") || (R18R.text == "None iar"))
				{
					Blue18.gameObject.SetActive(true);
				}
				else if (R18R.text == "No Dice")
				{
					Purple18.gameObject.SetActive(true);
				}
			}
		}
		
		// All has the largest lists. Pink adds "Tetra", green and blue run from 5 down to 2 plus
		// the None names, and purple covers "No Dice" and "No 4's" through "No 1's". A count of 2
		// fills rows 25 and 26, and a count of 4 fills rows 27 and 28.
		if (HandConfiguration == HandConfigurationType.All)
		{
			if (handsAdded == 2)
			{
				R25L.gameObject.SetActive(true);
				R25R.gameObject.SetActive(true);
				R25R.color = Color.gray;
				R25R.text = AddedHands[0];
				// Example: with AddedHands[0] set to "No 3's", every test before purple fails and
				// Purple25 is turned on. Under Hard the same name is in no list and gets no
				// marker.
				if ((R25R.text == "Max") || (R25R.text == "Mean") || (R25R.text == "Min") || (R25R.text == "Tetra"))
				{
					Pink25.gameObject.SetActive(true);
				}
				else if ((R25R.text == "Even") || (R25R.text == "Odd") || (R25R.text == "E&O"))
				{
					Orange25.gameObject.SetActive(true);
				}
				else if ((R25R.text == "Boat") || (R25R.text == "2 Pair"))
				{
					Yellow25.gameObject.SetActive(true);
				}
				else if ((R25R.text == "5 oak") || (R25R.text == "4 oak") || (R25R.text == "3 oak") || (R25R.text == "2 oak") || (R25R.text == "None oak"))
				{
					Green25.gameObject.SetActive(true);
				}
				else if ((R25R.text == "5 iar") || (R25R.text == "4 iar") || (R25R.text == "3 iar") || (R25R.text == "2 iar") || (R25R.text == "None iar"))
				{
					Blue25.gameObject.SetActive(true);
				}
				else if ((R25R.text == "No Dice") || (R25R.text == "No 4's") || (R25R.text == "No 3's") || (R25R.text == "No 2's") || (R25R.text == "No 1's"))
				{
					Purple25.gameObject.SetActive(true);
				}
				// Row 26 takes AddedHands[1] with the same All lists, so two added names drawn
				// from different groups give rows 25 and 26 different colors.
				R26L.gameObject.SetActive(true);
				R26R.gameObject.SetActive(true);
				R26R.color = Color.gray;
				R26R.text = AddedHands[1];
				if ((R26R.text == "Max") || (R26R.text == "Mean") || (R26R.text == "Min") || (R26R.text == "Tetra"))
				{
					Pink26.gameObject.SetActive(true);
				}
				else if ((R26R.text == "Even") || (R26R.text == "Odd") || (R26R.text == "E&O"))
				{
					Orange26.gameObject.SetActive(true);
				}
				else if ((R26R.text == "Boat") || (R26R.text == "2 Pair"))
				{
					Yellow26.gameObject.SetActive(true);
				}
				else if ((R26R.text == "5 oak") || (R26R.text == "4 oak") || (R26R.text == "3 oak") || (R26R.text == "2 oak") || (R26R.text == "None oak"))
				{
					Green26.gameObject.SetActive(true);
				}
				else if ((R26R.text == "5 iar") || (R26R.text == "4 iar") || (R26R.text == "3 iar") || (R26R.text == "2 iar") || (R26R.text == "None iar"))
				{
					Blue26.gameObject.SetActive(true);
				}
				else if ((R26R.text == "No Dice") || (R26R.text == "No 4's") || (R26R.text == "No 3's") || (R26R.text == "No 2's") || (R26R.text == "No 1's"))
				{
					Purple26.gameObject.SetActive(true);
				}
			}
			// As in the other configurations, rows 25 and 26 are not touched at a count of 4.
			if (handsAdded == 4)
			{
				R27L.gameObject.SetActive(true);
				R27R.gameObject.SetActive(true);
				R27R.color = Color.gray;
				R27R.text = AddedHands[2];
				if ((R27R.text == "Max") || (R27R.text == "Mean") || (R27R.text == "Min") || (R27R.text == "Tetra"))
				{
					Pink27.gameObject.SetActive(true);
				}
				else if ((R27R.text == "Even") || (R27R.text == "Odd") || (R27R.text == "E&O"))
				{
					Orange27.gameObject.SetActive(true);
				}
				else if ((R27R.text == "Boat") || (R27R.text == "2 Pair"))
				{
					Yellow27.gameObject.SetActive(true);
				}
				else if ((R27R.text == "5 oak") || (R27R.text == "4 oak") || (R27R.text == "3 oak") || (R27R.text == "2 oak") || (R27R.text == "None oak"))
				{
					Green27.gameObject.SetActive(true);
				}
				else if ((R27R.text == "5 iar") || (R27R.text == "4 iar") || (R27R.text == "3 iar") || (R27R.text == "2 iar") || (R27R.text == "None iar"))
				{
					Blue27.gameObject.SetActive(true);
				}
				else if ((R27R.text == "No Dice") || (R27R.text == "No 4's") || (R27R.text == "No 3's") || (R27R.text == "No 2's") || (R27R.text == "No 1's"))
				{
					Purple27.gameObject.SetActive(true);
				}
				R28L.gameObject.SetActive(true);
				R28R.gameObject.SetActive(true);
				R28R.color = Color.gray;
				R28R.text = AddedHands[3];
				if ((R28R.text == "Max") || (R28R.text == "Mean") || (R28R.text == "Min") || (R28R.text == "Tetra"))
				{
					Pink28.gameObject.SetActive(true);
				}
				else if ((R28R.text == "Even") || (R28R.text == "Odd") || (R28R.text == "E&O"))
				{
					Orange28.gameObject.SetActive(true);
				}
				else if ((R28R.text == "Boat") || (R28R.text == "2 Pair"))
				{
					Yellow28.gameObject.SetActive(true);
				}
				else if ((R28R.text == "5 oak") || (R28R.text == "4 oak") || (R28R.text == "3 oak") || (R28R.text == "2 oak") || (R28R.text == "None oak"))
				{
					Green28.gameObject.SetActive(true);
				}
				else if ((R28R.text == "5 iar") || (R28R.text == "4 iar") || (R28R.text == "3 iar") || (R28R.text == "2 iar") || (R28R.text == "None iar"))
				{
					Blue28.gameObject.SetActive(true);
				}
				else if ((R28R.text == "No Dice") || (R28R.text == "No 4's") || (R28R.text == "No 3's") || (R28R.text == "No 2's") || (R28R.text == "No 1's"))
				{
					Purple28.gameObject.SetActive(true);
				}
			}
		}

		// Runs whatever handsAdded and HandConfiguration hold, including when no block matched, so
		// the totals are laid out again after every call.
		RepositionTotals();
		
		return;
	}

}

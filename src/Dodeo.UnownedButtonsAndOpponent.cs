/*
 * Shows or hides the board's unowned cell buttons and applies updates about the opponent. The
 * opponent handlers write shared fields: die rolls, opponent counts, AddedHands, handsAdded and
 * turnLimit. They then call SetUnownedButtonsActive(true), which reads valueOwner,
 * HandConfiguration and handsAdded to choose which rows of buttons to touch. DisplayRolledText
 * formats roll and free counts into textHelp, reading the opponent counts that OpponentMetrics
 * stores, so new counts appear only when the text is next refreshed. A disconnect notice is passed
 * on to the MyPlayer instance.
 */
using UnityEngine;

public partial class Dodeo : MonoBehaviour
{
	/// <summary>
	/// Sets every button whose valueOwner cell is 0 to Active and leaves claimed cells untouched
	/// either way, so a false call hides only the open choices. Rows 0-5 are always included;
	/// further rows depend on HandConfiguration and handsAdded. Visible row counts for handsAdded
	/// of 0, 2 and 4 work out to: Easy 10, 10, 10; MaxQ 6, 8, 10; Medium or Original 12, 14, 16;
	/// Hard 14, 16, 18; any other configuration 24, 26, 28. Only the exact values 2 and 4 unlock
	/// extra rows.
	/// </summary>
	private void SetUnownedButtonsActive(bool Active)
	{
		Debug.Log("SetUnownedButtonsActive " + Active + "  HandConfiguration " + HandConfiguration);
		// Row index r maps to button prefix R(r+1) and column index c to suffix C(c+1), so
		// valueOwner[2, 4] drives R03C5.
		if (valueOwner[0, 0] == 0)
		{
			R01C1.gameObject.SetActive(Active);
		}
		if (valueOwner[0, 1] == 0)
		{
			R01C2.gameObject.SetActive(Active);
		}
		if (valueOwner[0, 2] == 0)
		{
			R01C3.gameObject.SetActive(Active);
		}
		if (valueOwner[0, 3] == 0)
		{
			R01C4.gameObject.SetActive(Active);
		}
		if (valueOwner[0, 4] == 0)
		{
			R01C5.gameObject.SetActive(Active);
		}
		if (valueOwner[1, 0] == 0)
		{
			R02C1.gameObject.SetActive(Active);
		}
		if (valueOwner[1, 1] == 0)
		{
			R02C2.gameObject.SetActive(Active);
		}
		if (valueOwner[1, 2] == 0)
		{
			R02C3.gameObject.SetActive(Active);
		}
		if (valueOwner[1, 3] == 0)
		{
			R02C4.gameObject.SetActive(Active);
		}
		if (valueOwner[1, 4] == 0)
		{
			R02C5.gameObject.SetActive(Active);
		}
		if (valueOwner[2, 0] == 0)
		{
			R03C1.gameObject.SetActive(Active);
		}
		if (valueOwner[2, 1] == 0)
		{
			R03C2.gameObject.SetActive(Active);
		}
		if (valueOwner[2, 2] == 0)
		{
			R03C3.gameObject.SetActive(Active);
		}
		if (valueOwner[2, 3] == 0)
		{
			R03C4.gameObject.SetActive(Active);
		}
		if (valueOwner[2, 4] == 0)
		{
			R03C5.gameObject.SetActive(Active);
		}
		if (valueOwner[3, 0] == 0)
		{
			R04C1.gameObject.SetActive(Active);
		}
		if (valueOwner[3, 1] == 0)
		{
			R04C2.gameObject.SetActive(Active);
		}
		if (valueOwner[3, 2] == 0)
		{
			R04C3.gameObject.SetActive(Active);
		}
		if (valueOwner[3, 3] == 0)
		{
			R04C4.gameObject.SetActive(Active);
		}
		if (valueOwner[3, 4] == 0)
		{
			R04C5.gameObject.SetActive(Active);
		}
		if (valueOwner[4, 0] == 0)
		{
			R05C1.gameObject.SetActive(Active);
		}
		if (valueOwner[4, 1] == 0)
		{
			R05C2.gameObject.SetActive(Active);
		}
		if (valueOwner[4, 2] == 0)
		{
			R05C3.gameObject.SetActive(Active);
		}
		if (valueOwner[4, 3] == 0)
		{
			R05C4.gameObject.SetActive(Active);
		}
		if (valueOwner[4, 4] == 0)
		{
			R05C5.gameObject.SetActive(Active);
		}
		if (valueOwner[5, 0] == 0)
		{
			R06C1.gameObject.SetActive(Active);
		}
		if (valueOwner[5, 1] == 0)
		{
			R06C2.gameObject.SetActive(Active);
		}
		if (valueOwner[5, 2] == 0)
		{
			R06C3.gameObject.SetActive(Active);
		}
		if (valueOwner[5, 3] == 0)
		{
			R06C4.gameObject.SetActive(Active);
		}
		if (valueOwner[5, 4] == 0)
		{
			R06C5.gameObject.SetActive(Active);
		}
		// MaxQ has the smallest base board, six rows, and grows by two rows per pair of added
		// hands.
		if (HandConfiguration == HandConfigurationType.MaxQ)
		{
			// Both 2 and 4 pass this test, so at handsAdded 4 this block and the next one both
			// run, giving ten rows.
			if (handsAdded == 2 || handsAdded == 4)
			{
				if (valueOwner[6, 0] == 0)
				{
					R07C1.gameObject.SetActive(Active);
				}
				if (valueOwner[6, 1] == 0)
				{
					R07C2.gameObject.SetActive(Active);
				}
				if (valueOwner[6, 2] == 0)
				{
					R07C3.gameObject.SetActive(Active);
				}
				if (valueOwner[6, 3] == 0)
				{
					R07C4.gameObject.SetActive(Active);
				}
				if (valueOwner[6, 4] == 0)
				{
					R07C5.gameObject.SetActive(Active);
				}
				if (valueOwner[7, 0] == 0)
				{
					R08C1.gameObject.SetActive(Active);
				}
				if (valueOwner[7, 1] == 0)
				{
					R08C2.gameObject.SetActive(Active);
				}
				if (valueOwner[7, 2] == 0)
				{
					R08C3.gameObject.SetActive(Active);
				}
				if (valueOwner[7, 3] == 0)
				{
					R08C4.gameObject.SetActive(Active);
				}
				if (valueOwner[7, 4] == 0)
				{
					R08C5.gameObject.SetActive(Active);
				}
			}
			// Reached only at handsAdded 4; these rows stay untouched at 0 and 2.
			if (handsAdded == 4)
			{
				if (valueOwner[8, 0] == 0)
				{
					R09C1.gameObject.SetActive(Active);
				}
				if (valueOwner[8, 1] == 0)
				{
					R09C2.gameObject.SetActive(Active);
				}
				if (valueOwner[8, 2] == 0)
				{
					R09C3.gameObject.SetActive(Active);
				}
				if (valueOwner[8, 3] == 0)
				{
					R09C4.gameObject.SetActive(Active);
				}
				if (valueOwner[8, 4] == 0)
				{
					R09C5.gameObject.SetActive(Active);
				}
				if (valueOwner[9, 0] == 0)
				{
					R10C1.gameObject.SetActive(Active);
				}
				if (valueOwner[9, 1] == 0)
				{
					R10C2.gameObject.SetActive(Active);
				}
				if (valueOwner[9, 2] == 0)
				{
					R10C3.gameObject.SetActive(Active);
				}
				if (valueOwner[9, 3] == 0)
				{
					R10C4.gameObject.SetActive(Active);
				}
				if (valueOwner[9, 4] == 0)
				{
					R10C5.gameObject.SetActive(Active);
				}
			}
		}
		else
		{
			// Every configuration other than MaxQ has at least ten rows, so rows 6-9 are toggled
			// regardless of handsAdded. Easy stops after these rows with a fixed ten-row board.
			if (valueOwner[6, 0] == 0)
			{
				R07C1.gameObject.SetActive(Active);
			}
			if (valueOwner[6, 1] == 0)
			{
				R07C2.gameObject.SetActive(Active);
			}
			if (valueOwner[6, 2] == 0)
			{
				R07C3.gameObject.SetActive(Active);
			}
			if (valueOwner[6, 3] == 0)
			{
				R07C4.gameObject.SetActive(Active);
			}
			if (valueOwner[6, 4] == 0)
			{
				R07C5.gameObject.SetActive(Active);
			}
			if (valueOwner[7, 0] == 0)
			{
				R08C1.gameObject.SetActive(Active);
			}
			if (valueOwner[7, 1] == 0)
			{
				R08C2.gameObject.SetActive(Active);
			}
			if (valueOwner[7, 2] == 0)
			{
				R08C3.gameObject.SetActive(Active);
			}
			if (valueOwner[7, 3] == 0)
			{
				R08C4.gameObject.SetActive(Active);
			}
			if (valueOwner[7, 4] == 0)
			{
				R08C5.gameObject.SetActive(Active);
			}
			if (valueOwner[8, 0] == 0)
			{
				R09C1.gameObject.SetActive(Active);
			}
			if (valueOwner[8, 1] == 0)
			{
				R09C2.gameObject.SetActive(Active);
			}
			if (valueOwner[8, 2] == 0)
			{
				R09C3.gameObject.SetActive(Active);
			}
			if (valueOwner[8, 3] == 0)
			{
				R09C4.gameObject.SetActive(Active);
			}
			if (valueOwner[8, 4] == 0)
			{
				R09C5.gameObject.SetActive(Active);
			}
			if (valueOwner[9, 0] == 0)
			{
				R10C1.gameObject.SetActive(Active);
			}
			if (valueOwner[9, 1] == 0)
			{
				R10C2.gameObject.SetActive(Active);
			}
			if (valueOwner[9, 2] == 0)
			{
				R10C3.gameObject.SetActive(Active);
			}
			if (valueOwner[9, 3] == 0)
			{
				R10C4.gameObject.SetActive(Active);
			}
			if (valueOwner[9, 4] == 0)
			{
				R10C5.gameObject.SetActive(Active);
			}
			// Easy skips everything below; all remaining configurations share rows 10-11 for a
			// base of twelve rows.
			if (HandConfiguration != HandConfigurationType.Easy)
			{
				if (valueOwner[10, 0] == 0)
				{
					R11C1.gameObject.SetActive(Active);
				}
				if (valueOwner[10, 1] == 0)
				{
					R11C2.gameObject.SetActive(Active);
				}
				if (valueOwner[10, 2] == 0)
				{
					R11C3.gameObject.SetActive(Active);
				}
				if (valueOwner[10, 3] == 0)
				{
					R11C4.gameObject.SetActive(Active);
				}
				if (valueOwner[10, 4] == 0)
				{
					R11C5.gameObject.SetActive(Active);
				}
				if (valueOwner[11, 0] == 0)
				{
					R12C1.gameObject.SetActive(Active);
				}
				if (valueOwner[11, 1] == 0)
				{
					R12C2.gameObject.SetActive(Active);
				}
				if (valueOwner[11, 2] == 0)
				{
					R12C3.gameObject.SetActive(Active);
				}
				if (valueOwner[11, 3] == 0)
				{
					R12C4.gameObject.SetActive(Active);
				}
				if (valueOwner[11, 4] == 0)
				{
					R12C5.gameObject.SetActive(Active);
				}
				// Medium and Original end at twelve base rows, so rows 12-15 in this branch serve
				// only as added-hand rows. The branch always returns and never reaches the Hard or
				// larger layouts further down.
				if (HandConfiguration == HandConfigurationType.Medium || HandConfiguration == HandConfigurationType.Original)
				{
					// The early return leaves rows 12 and up untouched when no pair of hands has
					// been added; for example, handsAdded 0 keeps the board at twelve rows.
					if (handsAdded != 2 && handsAdded != 4)
					{
						return;
					}
					if (valueOwner[12, 0] == 0)
					{
						R13C1.gameObject.SetActive(Active);
					}
					if (valueOwner[12, 1] == 0)
					{
						R13C2.gameObject.SetActive(Active);
					}
					if (valueOwner[12, 2] == 0)
					{
						R13C3.gameObject.SetActive(Active);
					}
					if (valueOwner[12, 3] == 0)
					{
						R13C4.gameObject.SetActive(Active);
					}
					if (valueOwner[12, 4] == 0)
					{
						R13C5.gameObject.SetActive(Active);
					}
					if (valueOwner[13, 0] == 0)
					{
						R14C1.gameObject.SetActive(Active);
					}
					if (valueOwner[13, 1] == 0)
					{
						R14C2.gameObject.SetActive(Active);
					}
					if (valueOwner[13, 2] == 0)
					{
						R14C3.gameObject.SetActive(Active);
					}
					if (valueOwner[13, 3] == 0)
					{
						R14C4.gameObject.SetActive(Active);
					}
					if (valueOwner[13, 4] == 0)
					{
						R14C5.gameObject.SetActive(Active);
					}
					// With handsAdded 4, rows 14-15 are added on top of 12-13, for sixteen rows.
					if (handsAdded == 4)
					{
						if (valueOwner[14, 0] == 0)
						{
							R15C1.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 1] == 0)
						{
							R15C2.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 2] == 0)
						{
							R15C3.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 3] == 0)
						{
							R15C4.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 4] == 0)
						{
							R15C5.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 0] == 0)
						{
							R16C1.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 1] == 0)
						{
							R16C2.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 2] == 0)
						{
							R16C3.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 3] == 0)
						{
							R16C4.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 4] == 0)
						{
							R16C5.gameObject.SetActive(Active);
						}
					}
					return;
				}
				// Reached only by Hard and by configurations not matched so far, both of which
				// include rows 12-13 in their base board.
				if (valueOwner[12, 0] == 0)
				{
					R13C1.gameObject.SetActive(Active);
				}
				if (valueOwner[12, 1] == 0)
				{
					R13C2.gameObject.SetActive(Active);
				}
				if (valueOwner[12, 2] == 0)
				{
					R13C3.gameObject.SetActive(Active);
				}
				if (valueOwner[12, 3] == 0)
				{
					R13C4.gameObject.SetActive(Active);
				}
				if (valueOwner[12, 4] == 0)
				{
					R13C5.gameObject.SetActive(Active);
				}
				if (valueOwner[13, 0] == 0)
				{
					R14C1.gameObject.SetActive(Active);
				}
				if (valueOwner[13, 1] == 0)
				{
					R14C2.gameObject.SetActive(Active);
				}
				if (valueOwner[13, 2] == 0)
				{
					R14C3.gameObject.SetActive(Active);
				}
				if (valueOwner[13, 3] == 0)
				{
					R14C4.gameObject.SetActive(Active);
				}
				if (valueOwner[13, 4] == 0)
				{
					R14C5.gameObject.SetActive(Active);
				}
				// Hard has fourteen base rows. Like the smaller layouts, it grows by two rows at
				// handsAdded 2 and by two more at 4, reaching eighteen.
				if (HandConfiguration == HandConfigurationType.Hard)
				{
					if (handsAdded == 2 || handsAdded == 4)
					{
						if (valueOwner[14, 0] == 0)
						{
							R15C1.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 1] == 0)
						{
							R15C2.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 2] == 0)
						{
							R15C3.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 3] == 0)
						{
							R15C4.gameObject.SetActive(Active);
						}
						if (valueOwner[14, 4] == 0)
						{
							R15C5.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 0] == 0)
						{
							R16C1.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 1] == 0)
						{
							R16C2.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 2] == 0)
						{
							R16C3.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 3] == 0)
						{
							R16C4.gameObject.SetActive(Active);
						}
						if (valueOwner[15, 4] == 0)
						{
							R16C5.gameObject.SetActive(Active);
						}
					}
					if (handsAdded == 4)
					{
						if (valueOwner[16, 0] == 0)
						{
							R17C1.gameObject.SetActive(Active);
						}
						if (valueOwner[16, 1] == 0)
						{
							R17C2.gameObject.SetActive(Active);
						}
						if (valueOwner[16, 2] == 0)
						{
							R17C3.gameObject.SetActive(Active);
						}
						if (valueOwner[16, 3] == 0)
						{
							R17C4.gameObject.SetActive(Active);
						}
						if (valueOwner[16, 4] == 0)
						{
							R17C5.gameObject.SetActive(Active);
						}
						if (valueOwner[17, 0] == 0)
						{
							R18C1.gameObject.SetActive(Active);
						}
						if (valueOwner[17, 1] == 0)
						{
							R18C2.gameObject.SetActive(Active);
						}
						if (valueOwner[17, 2] == 0)
						{
							R18C3.gameObject.SetActive(Active);
						}
						if (valueOwner[17, 3] == 0)
						{
							R18C4.gameObject.SetActive(Active);
						}
						if (valueOwner[17, 4] == 0)
						{
							R18C5.gameObject.SetActive(Active);
						}
					}
					// Returning here keeps Hard from falling through into the 24-row layout that
					// follows.
					return;
				}
				// A configuration that is not MaxQ, Easy, Medium, Original or Hard gets the
				// largest board: rows 14-23 are always included, for twenty-four base rows.
				if (valueOwner[14, 0] == 0)
				{
					R15C1.gameObject.SetActive(Active);
				}
				if (valueOwner[14, 1] == 0)
				{
					R15C2.gameObject.SetActive(Active);
				}
				if (valueOwner[14, 2] == 0)
				{
					R15C3.gameObject.SetActive(Active);
				}
				if (valueOwner[14, 3] == 0)
				{
					R15C4.gameObject.SetActive(Active);
				}
				if (valueOwner[14, 4] == 0)
				{
					R15C5.gameObject.SetActive(Active);
				}
				if (valueOwner[15, 0] == 0)
				{
					R16C1.gameObject.SetActive(Active);
				}
				if (valueOwner[15, 1] == 0)
				{
					R16C2.gameObject.SetActive(Active);
				}
				if (valueOwner[15, 2] == 0)
				{
					R16C3.gameObject.SetActive(Active);
				}
				if (valueOwner[15, 3] == 0)
				{
					R16C4.gameObject.SetActive(Active);
				}
				if (valueOwner[15, 4] == 0)
				{
					R16C5.gameObject.SetActive(Active);
				}
				if (valueOwner[16, 0] == 0)
				{
					R17C1.gameObject.SetActive(Active);
				}
				if (valueOwner[16, 1] == 0)
				{
					R17C2.gameObject.SetActive(Active);
				}
				if (valueOwner[16, 2] == 0)
				{
					R17C3.gameObject.SetActive(Active);
				}
				if (valueOwner[16, 3] == 0)
				{
					R17C4.gameObject.SetActive(Active);
				}
				if (valueOwner[16, 4] == 0)
				{
					R17C5.gameObject.SetActive(Active);
				}
				if (valueOwner[17, 0] == 0)
				{
					R18C1.gameObject.SetActive(Active);
				}
				if (valueOwner[17, 1] == 0)
				{
					R18C2.gameObject.SetActive(Active);
				}
				if (valueOwner[17, 2] == 0)
				{
					R18C3.gameObject.SetActive(Active);
				}
				if (valueOwner[17, 3] == 0)
				{
					R18C4.gameObject.SetActive(Active);
				}
				if (valueOwner[17, 4] == 0)
				{
					R18C5.gameObject.SetActive(Active);
				}
				if (valueOwner[18, 0] == 0)
				{
					R19C1.gameObject.SetActive(Active);
				}
				if (valueOwner[18, 1] == 0)
				{
					R19C2.gameObject.SetActive(Active);
				}
				if (valueOwner[18, 2] == 0)
				{
					R19C3.gameObject.SetActive(Active);
				}
				if (valueOwner[18, 3] == 0)
				{
					R19C4.gameObject.SetActive(Active);
				}
				if (valueOwner[18, 4] == 0)
				{
					R19C5.gameObject.SetActive(Active);
				}
				if (valueOwner[19, 0] == 0)
				{
					R20C1.gameObject.SetActive(Active);
				}
				if (valueOwner[19, 1] == 0)
				{
					R20C2.gameObject.SetActive(Active);
				}
				if (valueOwner[19, 2] == 0)
				{
					R20C3.gameObject.SetActive(Active);
				}
				if (valueOwner[19, 3] == 0)
				{
					R20C4.gameObject.SetActive(Active);
				}
				if (valueOwner[19, 4] == 0)
				{
					R20C5.gameObject.SetActive(Active);
				}
				if (valueOwner[20, 0] == 0)
				{
					R21C1.gameObject.SetActive(Active);
				}
				if (valueOwner[20, 1] == 0)
				{
					R21C2.gameObject.SetActive(Active);
				}
				if (valueOwner[20, 2] == 0)
				{
					R21C3.gameObject.SetActive(Active);
				}
				if (valueOwner[20, 3] == 0)
				{
					R21C4.gameObject.SetActive(Active);
				}
				if (valueOwner[20, 4] == 0)
				{
					R21C5.gameObject.SetActive(Active);
				}
				if (valueOwner[21, 0] == 0)
				{
					R22C1.gameObject.SetActive(Active);
				}
				if (valueOwner[21, 1] == 0)
				{
					R22C2.gameObject.SetActive(Active);
				}
				if (valueOwner[21, 2] == 0)
				{
					R22C3.gameObject.SetActive(Active);
				}
				if (valueOwner[21, 3] == 0)
				{
					R22C4.gameObject.SetActive(Active);
				}
				if (valueOwner[21, 4] == 0)
				{
					R22C5.gameObject.SetActive(Active);
				}
				if (valueOwner[22, 0] == 0)
				{
					R23C1.gameObject.SetActive(Active);
				}
				if (valueOwner[22, 1] == 0)
				{
					R23C2.gameObject.SetActive(Active);
				}
				if (valueOwner[22, 2] == 0)
				{
					R23C3.gameObject.SetActive(Active);
				}
				if (valueOwner[22, 3] == 0)
				{
					R23C4.gameObject.SetActive(Active);
				}
				if (valueOwner[22, 4] == 0)
				{
					R23C5.gameObject.SetActive(Active);
				}
				if (valueOwner[23, 0] == 0)
				{
					R24C1.gameObject.SetActive(Active);
				}
				if (valueOwner[23, 1] == 0)
				{
					R24C2.gameObject.SetActive(Active);
				}
				if (valueOwner[23, 2] == 0)
				{
					R24C3.gameObject.SetActive(Active);
				}
				if (valueOwner[23, 3] == 0)
				{
					R24C4.gameObject.SetActive(Active);
				}
				if (valueOwner[23, 4] == 0)
				{
					R24C5.gameObject.SetActive(Active);
				}
				// Same two-row step as the other layouts: handsAdded 2 gives twenty-six rows.
				if (handsAdded == 2 || handsAdded == 4)
				{
					if (valueOwner[24, 0] == 0)
					{
						R25C1.gameObject.SetActive(Active);
					}
					if (valueOwner[24, 1] == 0)
					{
						R25C2.gameObject.SetActive(Active);
					}
					if (valueOwner[24, 2] == 0)
					{
						R25C3.gameObject.SetActive(Active);
					}
					if (valueOwner[24, 3] == 0)
					{
						R25C4.gameObject.SetActive(Active);
					}
					if (valueOwner[24, 4] == 0)
					{
						R25C5.gameObject.SetActive(Active);
					}
					if (valueOwner[25, 0] == 0)
					{
						R26C1.gameObject.SetActive(Active);
					}
					if (valueOwner[25, 1] == 0)
					{
						R26C2.gameObject.SetActive(Active);
					}
					if (valueOwner[25, 2] == 0)
					{
						R26C3.gameObject.SetActive(Active);
					}
					if (valueOwner[25, 3] == 0)
					{
						R26C4.gameObject.SetActive(Active);
					}
					if (valueOwner[25, 4] == 0)
					{
						R26C5.gameObject.SetActive(Active);
					}
				}
				// handsAdded 4 also opens rows 26-27, for twenty-eight rows, the most this method
				// ever touches.
				if (handsAdded == 4)
				{
					if (valueOwner[26, 0] == 0)
					{
						R27C1.gameObject.SetActive(Active);
					}
					if (valueOwner[26, 1] == 0)
					{
						R27C2.gameObject.SetActive(Active);
					}
					if (valueOwner[26, 2] == 0)
					{
						R27C3.gameObject.SetActive(Active);
					}
					if (valueOwner[26, 3] == 0)
					{
						R27C4.gameObject.SetActive(Active);
					}
					if (valueOwner[26, 4] == 0)
					{
						R27C5.gameObject.SetActive(Active);
					}
					if (valueOwner[27, 0] == 0)
					{
						R28C1.gameObject.SetActive(Active);
					}
					if (valueOwner[27, 1] == 0)
					{
						R28C2.gameObject.SetActive(Active);
					}
					if (valueOwner[27, 2] == 0)
					{
						R28C3.gameObject.SetActive(Active);
					}
					if (valueOwner[27, 3] == 0)
					{
						R28C4.gameObject.SetActive(Active);
					}
					if (valueOwner[27, 4] == 0)
					{
						R28C5.gameObject.SetActive(Active);
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes a roll count and a free count into textHelp. The two numbers are separated by a short
	/// gap when rollCount is even and a wide gap when it is odd.
	/// </summary>
	private void DisplayRolledText()
	{
        // Right alignment anchors the second number at the right edge, so the gap width decides
        // where the first number sits.
        textHelp.alignment = TMPro.TextAlignmentOptions.Right;
		// On the local player's turn, or whenever botPlaying is set, the shared rollCount is
		// shown. The free count comes from freeCount for the local player and from oFreeCount
		// otherwise, so during a bot's turn the bot's free count sits beside rollCount.
		if (currentPlayer == playerName || botPlaying)
		{
            if (rollCount % 2 == 0)
			{
				if (currentPlayer == playerName)
				{
					textHelp.text = rollCount + "    " + freeCount;
				}
				else
				{
					textHelp.text = rollCount + "    " + oFreeCount;
				}
			}
			else if (currentPlayer == playerName)
			{
				textHelp.text = rollCount + "                   " + freeCount;
			}
			else
			{
				textHelp.text = rollCount + "                   " + oFreeCount;
			}
		}
        else if(rollCount % 2 == 0)
        {
            // On a remote opponent's turn without a bot, both numbers come from the o-prefixed
            // fields stored by OpponentMetrics. The gap width is taken from the parity of
            // rollCount, not oRollCount.
            textHelp.text = oRollCount + "    " + oFreeCount;
        }
        else
        {
            textHelp.text = oRollCount + "                   " + oFreeCount;
        }
    }

	/// <summary>
	/// Stores the opponent's roll, free and cheat counts. It changes no text itself, so
	/// DisplayRolledText shows the new values only when it next runs, for example from
	/// OpponentRolled.
	/// </summary>
	public void OpponentMetrics(int oRoll, int oFree, int oCheats)
	{
		Debug.Log("OpponentMetrics: roll " + oRoll + " free " + oFree + " cheats " + oCheats);
		oFreeCount = oFree;
		oCheatCount = oCheats;
		oRollCount = oRoll;
		// When the opponent reports its first roll while turnCount is 2 or less, the five numbers
		// objects are hidden. A roll count of 2, or a turnCount of 3, leaves them as they are.
		if (oRollCount == 1 && turnCount <= 2)
		{
			numbers.gameObject.SetActive(false);
			numbers2.gameObject.SetActive(false);
			numbers3.gameObject.SetActive(false);
			numbers4.gameObject.SetActive(false);
			numbers5.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Applies an opponent's dice result. It refreshes the count text, copies each positive die
	/// value into its roll field and button label, then hides BoardHilite and reopens every unowned
	/// cell button.
	/// </summary>
	public void OpponentRolled(int tRoll, int cRoll, int oRoll, int dRoll, int iRoll)
	{
		Debug.Log("OpponentRolled: " + tRoll + " " + cRoll + " " + oRoll + " " + dRoll + " " + iRoll);
        // Runs before any die field is updated and reads oRollCount and oFreeCount as last stored
        // by OpponentMetrics.
        DisplayRolledText();
		// A value of 0 or less means that die was not rolled, and its field and label keep their
		// old value. For example, OpponentRolled(3, 0, 5, 0, 0) updates only tetraRoll and ocRoll,
		// to 3 and 5.
		if (tRoll > 0)
		{
			tetraRoll = tRoll;
			TetraButtonText.text = tRoll.ToString();
		}
		if (cRoll > 0)
		{
			cubicRoll = cRoll;
			CubicButtonText.text = cRoll.ToString();
		}
		if (oRoll > 0)
		{
			ocRoll = oRoll;
			OcButtonText.text = oRoll.ToString();
		}
		if (dRoll > 0)
		{
			dodecRoll = dRoll;
			DodecButtonText.text = dRoll.ToString();
		}
		if (iRoll > 0)
		{
			icRoll = iRoll;
			IcButtonText.text = iRoll.ToString();
		}
		BoardHilite.gameObject.SetActive(false);
		// Passing true shows only cells whose valueOwner is 0, on as many rows as
		// HandConfiguration and handsAdded allow.
		SetUnownedButtonsActive(true);
	}

	/// <summary>
	/// Records a pair of hands added by the opponent in the next two AddedHands slots, then grows
	/// the board and the turn limit to match.
	/// </summary>
	public void OpponentAdded2Hands(string h1, string h2)
	{
		// handsAdded indexes the first free slot, so the first call fills slots 0 and 1 and the
		// second call fills slots 2 and 3.
		AddedHands[handsAdded] = h1;
		AddedHands[handsAdded + 1] = h2;
		// handsAdded must change before SetUnownedButtonsActive runs below, because that method
		// reads it to decide which extra rows exist. Going from 0 to 2 opens two more rows on
		// every layout except Easy.
		handsAdded += 2;
		// turnLimit grows by the same amount as handsAdded, so two calls add 4 to both.
		turnLimit += 2;
		DisplayAddedHands();
		// Shows the unowned buttons on the newly available rows along with those on the existing
		// rows.
		SetUnownedButtonsActive(true);
	}

	/// <summary>
	/// Forwards the disconnected player's name, unchanged, to the shared MyPlayer instance; nothing
	/// on this component is reset here.
	/// </summary>
	public void OpponentDisconnectedFrom(string pName)
    {
		Debug.Log("OpponentDisconnectedFrom calling CmdOpponentDisconnected");
		// MyPlayer.instance is dereferenced without a check, so it must be assigned before this
		// runs.
		MyPlayer.instance.CmdOpponentDisconnected(pName);
    }
}

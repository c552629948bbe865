/*
 * Recolors the value labels of a 28-row, five-column grid to show which side holds each cell, and
 * logs cells taken from their owner so they can be handed back. FlipValueToRowOwnerColor paints a
 * row in its owner's color and logs each taken cell in valueStolen as a (row, column) pair, with
 * -1 marking free slots. FlipValueBackToValueOwnerColor later repaints one row's logged cells from
 * valueOwner and removes their entries. Every repaint goes through FlipValue, which picks one text
 * field and then calls SetStealHighlight.
 */
using Mirror;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Advertisements;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Repaints every cell of row r logged in valueStolen in the color its current valueOwner entry
    /// gives, then frees those slots and closes the gaps. A logged cell whose owner is 1 turns blue
    /// and one whose owner is 2 turns red, both with toOwner true. A cell whose owner is 0 is not
    /// repainted, but its slot is still freed. For example, with slots [(3,1), (7,4), (3,2)] and r
    /// = 3, cells (3,1) and (3,2) are repainted and the log ends as [(7,4)]. A row with no entries
    /// changes nothing.
    /// </summary>
    private void FlipValueBackToValueOwnerColor(int r) {
        Debug.Log("FlipValueBackToValueOwnerColor(" + r + ")");
        // All 56 slots are scanned, not just those before the first free one. r must be a row
        // index of valueOwner: free slots hold -1, so r = -1 would match them and index valueOwner
        // out of range.
        for(int i = 0; i <= 55; ++i) {
            if (valueStolen[i, 0] == r) {
                Debug.Log("valueStolen[" + i + ",0] " + valueStolen[i, 0]);
                Debug.Log("valueOwner[" + r + ", " + valueStolen[i, 1] + "] " + valueOwner[r, valueStolen[i, 1]]);
                // The owner now recorded in valueOwner picks the color, not the color in force
                // when the cell was taken.
                if (valueOwner[r, valueStolen[i, 1]] == 1) {
                    FlipValue(r, valueStolen[i, 1], Color.blue, true);
                }
                if (valueOwner[r, valueStolen[i, 1]] == 2) {
                    FlipValue(r, valueStolen[i, 1], Color.red, true);
                }
                // The slot is cleared only after both checks above have used valueStolen[i, 1] to
                // index valueOwner.
                valueStolen[i, 0] = -1;
                valueStolen[i, 1] = -1;
            }
        }
        // Compaction: when slot j is empty, every later slot shifts down one place. For example,
        // [(3,1), -1, (5,2), -1, ...] becomes [(3,1), (5,2), -1, ...]. The bound is 54 because the
        // copy reads k + 1, which reaches at most 55. Slots are visited from the end, so a run of
        // empty slots closes up whole.
        for(int j = 54; j >= 0; --j) {
            if (valueStolen[j, 0] == -1) {
                for(int k = j; k <= 54; ++k) {
                    valueStolen[k, 0] = valueStolen[k + 1, 0];
                    valueStolen[k, 1] = valueStolen[k + 1, 1];
                }
                // Slot 55 has no later slot to copy from, so it is freed after each shift;
                // otherwise its entry would also remain in slot 54.
                valueStolen[55, 0] = -1;
                valueStolen[55, 1] = -1;
            }
        }
    }
    
    /// <summary>
    /// Paints row r in the color of the side that owns it, blue for the player and red for the
    /// opponent; if playerOwnsRow is true, opponentOwnsRow is not looked at. Only columns 0 to 4
    /// are visited, and with neither flag set nothing changes. A cell held by the other side is
    /// recolored with toOwner false and logged for FlipValueBackToValueOwnerColor. A cell with
    /// owner 0 is recolored with toOwner true and not logged. A cell the row owner already holds is
    /// left alone.
    /// </summary>
    private void FlipValueToRowOwnerColor(bool playerOwnsRow, bool opponentOwnsRow, int r) {
        for(int i = 0; i <= 4; ++i) {
            if (playerOwnsRow) {
                // valueOwner is only read, never written, here, so the taken cell still reads 2
                // afterwards; that is what lets the restore pass paint it red again.
                if (valueOwner[r, i] == 2) {
                    Debug.Log("FlipValueToRowOwnerColor player steals " + r + " " + i);
                    FlipValue(r, i, Color.blue, false);
                    // Finds where to log (r, i). The first free slot ends the search with a write,
                    // and a slot already holding (r, i) ends it without one, so repeated calls for
                    // the same row log each cell once. The duplicate check only sees slots before
                    // the first free one, which covers all entries because
                    // FlipValueBackToValueOwnerColor compacts after every removal. If all 56 slots
                    // hold other cells, the loop ends and this cell goes unlogged.
                    for(int j = 0; j <= 55; ++j) {
                        if (valueStolen[j, 0] == -1) {
                            valueStolen[j, 0] = r;
                            valueStolen[j, 1] = i;
                            break;
                        } else if (valueStolen[j, 0] == r) {
                            if (valueStolen[j, 1] == i) {
                                break;
                            }
                        }
                    }
                }
                // This runs after the steal branch but cannot also match the same cell, since
                // valueOwner was not changed above.
                if (valueOwner[r, i] == 0) {
                    FlipValue(r, i, Color.blue, true);
                }
            } else if (opponentOwnsRow) {
                // Mirror of the player branch: owner 1 marks a player cell, which is taken here
                // and painted red.
                if (valueOwner[r, i] == 1) {
                    Debug.Log("FlipValueToRowOwnerColor opponent steals " + r + " " + i);
                    FlipValue(r, i, Color.red, false);
                    // Same logging search as the player branch, with the same duplicate and
                    // capacity behaviour.
                    for(int j = 0; j <= 55; ++j) {
                        if (valueStolen[j, 0] == -1) {
                            valueStolen[j, 0] = r;
                            valueStolen[j, 1] = i;
                            break;
                        } else if (valueStolen[j, 0] == r) {
                            if (valueStolen[j, 1] == i) {
                                break;
                            }
                        }
                    }
                }
                if (valueOwner[r, i] == 0) {
                    FlipValue(r, i, Color.red, true);
                }
            }
        }
    }
    
    /// <summary>
    /// Sets the text color of the label at row r (0 to 27) and column c (0 to 4). The field names
    /// count from one, so r = 2, c = 4 reaches R03C5Text. An r or c outside those ranges matches no
    /// branch and leaves every label unchanged, but the highlight call at the end still runs with
    /// the same r, c and toOwner. The highlight always gets the opposite color: blue text passes
    /// red, and any other color, red included, passes blue.
    /// </summary>
    private void FlipValue(int r, int c, Color color, bool toOwner) {
        Debug.Log("FlipValue row " + r + " col " + c + "   color " + color + "   toOwner " + toOwner);
        // Each row branch is the same five-way test on c; adding a row or column needs its own
        // branch and a matching text field.
        if (r == 0) {
            if (c == 0) {
                R01C1Text.color = color;
            } else if (c == 1) {
                R01C2Text.color = color;
            } else if (c == 2) {
                R01C3Text.color = color;
            } else if (c == 3) {
                R01C4Text.color = color;
            } else if (c == 4) {
                R01C5Text.color = color;
            }
        } else if (r == 1) {
            if (c == 0) {
                R02C1Text.color = color;
            } else if (c == 1) {
                R02C2Text.color = color;
            } else if (c == 2) {
                R02C3Text.color = color;
            } else if (c == 3) {
                R02C4Text.color = color;
            } else if (c == 4) {
                R02C5Text.color = color;
            }
        } else if (r == 2) {
            if (c == 0) {
                R03C1Text.color = color;
            } else if (c == 1) {
                R03C2Text.color = color;
            } else if (c == 2) {
                R03C3Text.color = color;
            } else if (c == 3) {
                R03C4Text.color = color;
            } else if (c == 4) {
                R03C5Text.color = color;
            }
        } else if (r == 3) {
            if (c == 0) {
                R04C1Text.color = color;
            } else if (c == 1) {
                R04C2Text.color = color;
            } else if (c == 2) {
                R04C3Text.color = color;
            } else if (c == 3) {
                R04C4Text.color = color;
            } else if (c == 4) {
                R04C5Text.color = color;
            }
        } else if (r == 4) {
            if (c == 0) {
                R05C1Text.color = color;
            } else if (c == 1) {
                R05C2Text.color = color;
            } else if (c == 2) {
                R05C3Text.color = color;
            } else if (c == 3) {
                R05C4Text.color = color;
            } else if (c == 4) {
                R05C5Text.color = color;
            }
        } else if (r == 5) {
            if (c == 0) {
                R06C1Text.color = color;
            } else if (c == 1) {
                R06C2Text.color = color;
            } else if (c == 2) {
                R06C3Text.color = color;
            } else if (c == 3) {
                R06C4Text.color = color;
            } else if (c == 4) {
                R06C5Text.color = color;
            }
        } else if (r == 6) {
            if (c == 0) {
                R07C1Text.color = color;
            } else if (c == 1) {
                R07C2Text.color = color;
            } else if (c == 2) {
                R07C3Text.color = color;
            } else if (c == 3) {
                R07C4Text.color = color;
            } else if (c == 4) {
                R07C5Text.color = color;
            }
        } else if (r == 7) {
            if (c == 0) {
                R08C1Text.color = color;
            } else if (c == 1) {
                R08C2Text.color = color;
            } else if (c == 2) {
                R08C3Text.color = color;
            } else if (c == 3) {
                R08C4Text.color = color;
            } else if (c == 4) {
                R08C5Text.color = color;
            }
        } else if (r == 8) {
            if (c == 0) {
                R09C1Text.color = color;
            } else if (c == 1) {
                R09C2Text.color = color;
            } else if (c == 2) {
                R09C3Text.color = color;
            } else if (c == 3) {
                R09C4Text.color = color;
            } else if (c == 4) {
                R09C5Text.color = color;
            }
        } else if (r == 9) {
            if (c == 0) {
                R10C1Text.color = color;
            } else if (c == 1) {
                R10C2Text.color = color;
            } else if (c == 2) {
                R10C3Text.color = color;
            } else if (c == 3) {
                R10C4Text.color = color;
            } else if (c == 4) {
                R10C5Text.color = color;
            }
        } else if (r == 10) {
            if (c == 0) {
                R11C1Text.color = color;
            } else if (c == 1) {
                R11C2Text.color = color;
            } else if (c == 2) {
                R11C3Text.color = color;
            } else if (c == 3) {
                R11C4Text.color = color;
            } else if (c == 4) {
                R11C5Text.color = color;
            }
        } else if (r == 11) {
            if (c == 0) {
                R12C1Text.color = color;
            } else if (c == 1) {
                R12C2Text.color = color;
            } else if (c == 2) {
                R12C3Text.color = color;
            } else if (c == 3) {
                R12C4Text.color = color;
            } else if (c == 4) {
                R12C5Text.color = color;
            }
        } else if (r == 12) {
            if (c == 0) {
                R13C1Text.color = color;
            } else if (c == 1) {
                R13C2Text.color = color;
            } else if (c == 2) {
                R13C3Text.color = color;
            } else if (c == 3) {
                R13C4Text.color = color;
            } else if (c == 4) {
                R13C5Text.color = color;
            }
        } else if (r == 13) {
            if (c == 0) {
                R14C1Text.color = color;
            } else if (c == 1) {
                R14C2Text.color = color;
            } else if (c == 2) {
                R14C3Text.color = color;
            } else if (c == 3) {
                R14C4Text.color = color;
            } else if (c == 4) {
                R14C5Text.color = color;
            }
        } else if (r == 14) {
            if (c == 0) {
                R15C1Text.color = color;
            } else if (c == 1) {
                R15C2Text.color = color;
            } else if (c == 2) {
                R15C3Text.color = color;
            } else if (c == 3) {
                R15C4Text.color = color;
            } else if (c == 4) {
                R15C5Text.color = color;
            }
        } else if (r == 15) {
            if (c == 0) {
                R16C1Text.color = color;
            } else if (c == 1) {
                R16C2Text.color = color;
            } else if (c == 2) {
                R16C3Text.color = color;
            } else if (c == 3) {
                R16C4Text.color = color;
            } else if (c == 4) {
                R16C5Text.color = color;
            }
        } else if (r == 16) {
            if (c == 0) {
                R17C1Text.color = color;
            } else if (c == 1) {
                R17C2Text.color = color;
            } else if (c == 2) {
                R17C3Text.color = color;
            } else if (c == 3) {
                R17C4Text.color = color;
            } else if (c == 4) {
                R17C5Text.color = color;
            }
        } else if (r == 17) {
            if (c == 0) {
                R18C1Text.color = color;
            } else if (c == 1) {
                R18C2Text.color = color;
            } else if (c == 2) {
                R18C3Text.color = color;
            } else if (c == 3) {
                R18C4Text.color = color;
            } else if (c == 4) {
                R18C5Text.color = color;
            }
        } else if (r == 18) {
            if (c == 0) {
                R19C1Text.color = color;
            } else if (c == 1) {
                R19C2Text.color = color;
            } else if (c == 2) {
                R19C3Text.color = color;
            } else if (c == 3) {
                R19C4Text.color = color;
            } else if (c == 4) {
                R19C5Text.color = color;
            }
        } else if (r == 19) {
            if (c == 0) {
                R20C1Text.color = color;
            } else if (c == 1) {
                R20C2Text.color = color;
            } else if (c == 2) {
                R20C3Text.color = color;
            } else if (c == 3) {
                R20C4Text.color = color;
            } else if (c == 4) {
                R20C5Text.color = color;
            }
        } else if (r == 20) {
            if (c == 0) {
                R21C1Text.color = color;
            } else if (c == 1) {
                R21C2Text.color = color;
            } else if (c == 2) {
                R21C3Text.color = color;
            } else if (c == 3) {
                R21C4Text.color = color;
            } else if (c == 4) {
                R21C5Text.color = color;
            }
        } else if (r == 21) {
            if (c == 0) {
                R22C1Text.color = color;
            } else if (c == 1) {
                R22C2Text.color = color;
            } else if (c == 2) {
                R22C3Text.color = color;
            } else if (c == 3) {
                R22C4Text.color = color;
            } else if (c == 4) {
                R22C5Text.color = color;
            }
        } else if (r == 22) {
            if (c == 0) {
                R23C1Text.color = color;
            } else if (c == 1) {
                R23C2Text.color = color;
            } else if (c == 2) {
                R23C3Text.color = color;
            } else if (c == 3) {
                R23C4Text.color = color;
            } else if (c == 4) {
                R23C5Text.color = color;
            }
        } else if (r == 23) {
            if (c == 0) {
                R24C1Text.color = color;
            } else if (c == 1) {
                R24C2Text.color = color;
            } else if (c == 2) {
                R24C3Text.color = color;
            } else if (c == 3) {
                R24C4Text.color = color;
            } else if (c == 4) {
                R24C5Text.color = color;
            }
        } else if (r == 24) {
            if (c == 0) {
                R25C1Text.color = color;
            } else if (c == 1) {
                R25C2Text.color = color;
            } else if (c == 2) {
                R25C3Text.color = color;
            } else if (c == 3) {
                R25C4Text.color = color;
            } else if (c == 4) {
                R25C5Text.color = color;
            }
        } else if (r == 25) {
            if (c == 0) {
                R26C1Text.color = color;
            } else if (c == 1) {
                R26C2Text.color = color;
            } else if (c == 2) {
                R26C3Text.color = color;
            } else if (c == 3) {
                R26C4Text.color = color;
            } else if (c == 4) {
                R26C5Text.color = color;
            }
        } else if (r == 26) {
            if (c == 0) {
                R27C1Text.color = color;
            } else if (c == 1) {
                R27C2Text.color = color;
            } else if (c == 2) {
                R27C3Text.color = color;
            } else if (c == 3) {
                R27C4Text.color = color;
            } else if (c == 4) {
                R27C5Text.color = color;
            }
        } else if (r == 27) {
            if (c == 0) {
                R28C1Text.color = color;
            } else if (c == 1) {
                R28C2Text.color = color;
            } else if (c == 2) {
                R28C3Text.color = color;
            } else if (c == 3) {
                R28C4Text.color = color;
            } else if (c == 4) {
                R28C5Text.color = color;
            }
        }
        // Callers in this file pass only Color.blue or Color.red, so this test splits the call
        // into the player's and the opponent's case.
        if (color == Color.blue) {
            SetStealHighlight(r, c, toOwner, Color.red);
            return;
        }
        SetStealHighlight(r, c, toOwner, Color.blue);
    }
}

/*
 * Drives the two-button picker a player uses to choose extra hands. Each press moves one button's
 * label one step along a fixed list of hand names, and the list depends on HandConfiguration. The
 * button that reads "Next hand" stays fixed while the other button cycles. When a list ends, the
 * fixed button is set to "No hand". Choices reach AddAHand one at a time and are handled in pairs:
 * the first of a pair resets the picker for the second, and the second updates counters and the
 * turn limit, refreshes the display and, outside bot games, sends both hands through
 * MyPlayer.instance. The position in each list is held only in the label texts and in fields
 * shared with the rest of the Dodeo class.
 */
using UnityEngine.Advertisements;
using Mirror;
using TMPro;
using UnityEngine.UI;
using UnityEngine;

#pragma warning disable 0618
public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Advances the picker by one step per call. The current position is read from the label text
    /// itself, not from a counter. Both halves of the method encode the same successor table for
    /// each configuration. A label that has no entry, or has no successor for the current
    /// configuration, is left unchanged.
    /// </summary>
    public void DisplayNextHandChoice()
    {
        // Right-button cycle. It runs only while the left button reads "Next hand", which AddAHand
        // sets when the first hand of a pair came from the left button. Once the left button reads
        // "No hand", this whole branch is skipped, so the right label stops advancing.
        if (LeftButtonText.text == "Next hand")
        {
            if(RightButtonText.text == "Max")
            {
                // Max starts every list, but its successor depends on the configuration. For
                // example, Hard runs Max, Min, Even, Odd, E&O, Boat, 2 Pair, 5 oak, 4 oak, None
                // oak, 5 iar, 4 iar, None iar, No Dice.
                if(HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Medium)
                {
                    RightButtonText.text = "Mean";
                }
                else if(HandConfiguration == HandConfigurationType.Original)
                {
                    RightButtonText.text = "Even";
                }
                else if(HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "Min";
                }
                else if(HandConfiguration == HandConfigurationType.MaxQ)
                {
                    // MaxQ has the shortest list: Max, M.Odd, M.E&O, Boat, 5 oak, 5 iar. The two
                    // "M." labels are reached only from this configuration.
                    RightButtonText.text = "M.Odd";
                }
            }
            else if (RightButtonText.text == "Mean")
            {
                // Mean is reached only under All and Medium, and both continue to Min.
                RightButtonText.text = "Min";
            }
            else if (RightButtonText.text == "Min")
            {
                // Min has successors only for All, Medium and Hard, because Original and MaxQ
                // never step onto it from Max.
                if (HandConfiguration == HandConfigurationType.All)
                {
                    // Tetra appears only in the All list.
                    RightButtonText.text = "Tetra";
                }
                else if (HandConfiguration == HandConfigurationType.Medium || HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "Even";
                }
            }
            else if (RightButtonText.text == "Tetra")
            {
                RightButtonText.text = "Even";
            }
            else if (RightButtonText.text == "Even")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "Odd";
                }
                else if (HandConfiguration == HandConfigurationType.Medium)
                {
                    // Medium skips Odd through Boat. Its list is Max, Mean, Min, Even, 2 Pair, 4
                    // oak, 3 oak, 2 oak, 4 iar, 3 iar, 2 iar, No 1's.
                    RightButtonText.text = "2 Pair";
                }
            }
            else if (RightButtonText.text == "Odd")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "E&O";
                }
                else if (HandConfiguration == HandConfigurationType.Original)
                {
                    // Original goes straight from Odd to Boat, without E&O.
                    RightButtonText.text = "Boat";
                }
            }
            else if (RightButtonText.text == "M.Odd")
            {
                RightButtonText.text = "M.E&O";
            }
            else if (RightButtonText.text == "E&O")
            {
                // E&O (All, Hard) and M.E&O (MaxQ) both rejoin the shared part of the list at
                // Boat.
                RightButtonText.text = "Boat";
            }
            else if (RightButtonText.text == "M.E&O")
            {
                RightButtonText.text = "Boat";
            }
            else if (RightButtonText.text == "Boat")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "2 Pair";
                }
                else if (HandConfiguration == HandConfigurationType.MaxQ)
                {
                    // MaxQ jumps from Boat straight to 5 oak, skipping 2 Pair.
                    RightButtonText.text = "5 oak";
                }
            }
            else if (RightButtonText.text == "2 Pair")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "5 oak";
                }
                else if (HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
                {
                    RightButtonText.text = "4 oak";
                }
            }
            else if (RightButtonText.text == "5 oak")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Hard)
                {
                    RightButtonText.text = "4 oak";
                }
                else if (HandConfiguration == HandConfigurationType.MaxQ)
                {
                    // At the end of a list the fixed button is set to "No hand". MaxQ ends here on
                    // 5 iar.
                    LeftButtonText.text = "No hand";
                    RightButtonText.text = "5 iar";
                }
            }
            else if (RightButtonText.text == "4 oak")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
                {
                    RightButtonText.text = "3 oak";
                }
                else if (HandConfiguration == HandConfigurationType.Hard)
                {
                    // Hard skips 3 oak and 2 oak and steps to None oak.
                    RightButtonText.text = "None oak";
                }
            }
            else if (RightButtonText.text == "3 oak")
            {
                RightButtonText.text = "2 oak";
            }
            else if (RightButtonText.text == "2 oak")
            {
                // All has the longest list, 24 labels from Max through No 1's, including None oak,
                // None iar, No Dice and the four "No" digit entries.
                if (HandConfiguration == HandConfigurationType.All)
                {
                    RightButtonText.text = "None oak";
                }
                else if (HandConfiguration == HandConfigurationType.Original)
                {
                    // Original goes from 2 oak to 5 iar, while Medium skips to 4 iar below.
                    RightButtonText.text = "5 iar";
                }
                else if (HandConfiguration == HandConfigurationType.Medium)
                {
                    RightButtonText.text = "4 iar";
                }
            }
            else if (RightButtonText.text == "None oak")
            {
                RightButtonText.text = "5 iar";
            }
            else if (RightButtonText.text == "5 iar")
            {
                RightButtonText.text = "4 iar";
            }
            else if (RightButtonText.text == "4 iar")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
                {
                    RightButtonText.text = "3 iar";
                }
                else if (HandConfiguration == HandConfigurationType.Hard)
                {
                    // Hard skips 3 iar and 2 iar, just as it skipped 3 oak and 2 oak.
                    RightButtonText.text = "None iar";
                }
            }
            else if (RightButtonText.text == "3 iar")
            {
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Medium)
                {
                    RightButtonText.text = "2 iar";
                }
                else if (HandConfiguration == HandConfigurationType.Original)
                {
                    // Original runs Max, Even, Odd, Boat, 2 Pair, 4 oak, 3 oak, 2 oak, 5 iar, 4 iar, 3
                    // iar, and ends on "No 1's".
                    RightButtonText.text = "No 1's";
                    LeftButtonText.text = "No hand";
                }
            }
            else if (RightButtonText.text == "2 iar")
            {
                if (HandConfiguration == HandConfigurationType.All)
                {
                    RightButtonText.text = "None iar";
                }
                else if (HandConfiguration == HandConfigurationType.Medium)
                {
                    // Medium's list ends on No 1's, directly after 2 iar.
                    LeftButtonText.text = "No hand";
                    RightButtonText.text = "No 1's";
                }
            }
            else if (RightButtonText.text == "None iar")
            {
                // Both All and Hard reach No Dice, but only Hard ends its list here. All continues
                // through No 4's, No 3's and No 2's.
                RightButtonText.text = "No Dice";
                if (HandConfiguration == HandConfigurationType.Hard)
                {
                    LeftButtonText.text = "No hand";
                }
            }
            else if (RightButtonText.text == "No Dice")
            {
                RightButtonText.text = "No 4's";
            }
            else if (RightButtonText.text == "No 4's")
            {
                RightButtonText.text = "No 3's";
            }
            else if (RightButtonText.text == "No 3's")
            {
                RightButtonText.text = "No 2's";
            }
            else if (RightButtonText.text == "No 2's")
            {
                RightButtonText.text = "No 1's";
                // The last entry, No 1's, closes the list for All, Original and Medium. Hard
                // already ended at No Dice and never arrives here.
                if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
                {
                    LeftButtonText.text = "No hand";
                }
            }
        }
        else if (LeftButtonText.text == "Max")
        {
            // Left-button cycle. It is used whenever the left label is not "Next hand", which
            // after AddAHand means the first hand came from the right button. Its steps mirror the
            // right-side cycle, with "No hand" written to the right button at the end of each
            // list.
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Medium)
            {
                LeftButtonText.text = "Mean";
            }
            else if (HandConfiguration == HandConfigurationType.Original)
            {
                LeftButtonText.text = "Even";
            }
            else if (HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "Min";
            }
            else if (HandConfiguration == HandConfigurationType.MaxQ)
            {
                LeftButtonText.text = "M.Odd";
            }
        }
        else if (LeftButtonText.text == "Mean")
        {
            LeftButtonText.text = "Min";
        }
        else if (LeftButtonText.text == "Min")
        {
            if (HandConfiguration == HandConfigurationType.All)
            {
                // As on the right side, Tetra is entered only under All.
                LeftButtonText.text = "Tetra";
            }
            else if (HandConfiguration == HandConfigurationType.Medium || HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "Even";
            }
        }
        else if (LeftButtonText.text == "Tetra")
        {
            LeftButtonText.text = "Even";
        }
        else if (LeftButtonText.text == "Even")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "Odd";
            }
            else if (HandConfiguration == HandConfigurationType.Medium)
            {
                // Medium goes from Even to 2 Pair, matching its right-side list.
                LeftButtonText.text = "2 Pair";
            }
        }
        else if (LeftButtonText.text == "Odd")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "E&O";
            }
            else if (HandConfiguration == HandConfigurationType.Original)
            {
                LeftButtonText.text = "Boat";
            }
        }
        else if (LeftButtonText.text == "M.Odd")
        {
            LeftButtonText.text = "M.E&O";
        }
        else if (LeftButtonText.text == "E&O")
        {
            LeftButtonText.text = "Boat";
        }
        else if (LeftButtonText.text == "M.E&O")
        {
            LeftButtonText.text = "Boat";
        }
        else if (LeftButtonText.text == "Boat")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "2 Pair";
            }
            else if (HandConfiguration == HandConfigurationType.MaxQ)
            {
                // MaxQ goes from Boat to 5 oak here too.
                LeftButtonText.text = "5 oak";
            }
        }
        else if (LeftButtonText.text == "2 Pair")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "5 oak";
            }
            else if (HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
            {
                LeftButtonText.text = "4 oak";
            }
        }
        else if (LeftButtonText.text == "5 oak")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "4 oak";
            }
            else if (HandConfiguration == HandConfigurationType.MaxQ)
            {
                // Mirrored MaxQ end: the cycling left label takes 5 iar and the fixed right button
                // shows "No hand".
                LeftButtonText.text = "5 iar";
                RightButtonText.text = "No hand";
            }
        }
        else if (LeftButtonText.text == "4 oak")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
            {
                LeftButtonText.text = "3 oak";
            }
            else if (HandConfiguration == HandConfigurationType.Hard)
            {
                // Hard goes from 4 oak to None oak, the same as on the right side.
                LeftButtonText.text = "None oak";
            }
        }
        else if (LeftButtonText.text == "3 oak")
        {
            LeftButtonText.text = "2 oak";
        }
        else if (LeftButtonText.text == "2 oak")
        {
            if (HandConfiguration == HandConfigurationType.All)
            {
                LeftButtonText.text = "None oak";
            }
            else if (HandConfiguration == HandConfigurationType.Original)
            {
                LeftButtonText.text = "5 iar";
            }
            else if (HandConfiguration == HandConfigurationType.Medium)
            {
                LeftButtonText.text = "4 iar";
            }
        }
        else if (LeftButtonText.text == "None oak")
        {
            LeftButtonText.text = "5 iar";
        }
        else if (LeftButtonText.text == "5 iar")
        {
            LeftButtonText.text = "4 iar";
        }
        else if (LeftButtonText.text == "4 iar")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
            {
                LeftButtonText.text = "3 iar";
            }
            else if (HandConfiguration == HandConfigurationType.Hard)
            {
                LeftButtonText.text = "None iar";
            }
        }
        else if (LeftButtonText.text == "3 iar")
        {
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Medium)
            {
                LeftButtonText.text = "2 iar";
            }
            else if (HandConfiguration == HandConfigurationType.Original)
            {
                // End of the Original list, mirrored: the left label shows No 1's and the right
                // button shows "No hand".
                LeftButtonText.text = "No 1's";
                RightButtonText.text = "No hand";
            }
        }
        else if (LeftButtonText.text == "2 iar")
        {
            if (HandConfiguration == HandConfigurationType.All)
            {
                LeftButtonText.text = "None iar";
            }
            else if (HandConfiguration == HandConfigurationType.Medium)
            {
                // End of the Medium list, mirrored: No 1's directly after 2 iar.
                LeftButtonText.text = "No 1's";
                RightButtonText.text = "No hand";
            }
        }
        else if (LeftButtonText.text == "None iar")
        {
            // Under Hard, No Dice is the last entry, so the right button is marked "No hand".
            // Under All the list continues.
            LeftButtonText.text = "No Dice";
            if (HandConfiguration == HandConfigurationType.Hard)
            {
                RightButtonText.text = "No hand";
            }
        }
        else if (LeftButtonText.text == "No Dice")
        {
            LeftButtonText.text = "No 4's";
        }
        else if (LeftButtonText.text == "No 4's")
        {
            LeftButtonText.text = "No 3's";
        }
        else if (LeftButtonText.text == "No 3's")
        {
            LeftButtonText.text = "No 2's";
        }
        else if (LeftButtonText.text == "No 2's")
        {
            // No 1's ends the left-side list for All, Original and Medium.
            LeftButtonText.text = "No 1's";
            if (HandConfiguration == HandConfigurationType.All || HandConfiguration == HandConfigurationType.Original || HandConfiguration == HandConfigurationType.Medium)
            {
                RightButtonText.text = "No hand";
            }
        }
    }

    /// <summary>
    /// Records one chosen hand and advances the pair of choices. handsAdded is both the count and
    /// the next write index into AddedHands, so the first pair lands in slots 0 and 1 and a second
    /// pair in slots 2 and 3. The count's parity after the increment decides whether this hand
    /// opens or closes a pair.
    /// </summary>
    void AddAHand(string hand)
    {
        AddedHands[handsAdded] = hand;
        ++handsAdded;
        // An odd count, such as 1 or 3, means this is the first hand of a pair. For the local
        // player, the help text confirms the choice and the picker is reset for the second hand.
        if (handsAdded % 2 == 1)
        {
            if(currentPlayer == playerName)
            {
                textHelp.text = "Hand 1 selected: " + hand;
                // The button that showed the chosen hand becomes the fixed "Next hand" button, and
                // the other button restarts at Max. This decides which half of
                // DisplayNextHandChoice cycles next.
                if(LeftButtonText.text == hand)
                {
                    LeftButtonText.text = "Next hand";
                    RightButtonText.text = "Max";
                }
                else
                {
                    RightButtonText.text = "Next hand";
                    LeftButtonText.text = "Max";
                }
                
            }
        }
        else
        {
            // An even count closes a pair. On the local player's turn this sets add2Hands and
            // increments cheatCount; otherwise oCheatCount is incremented.
            if (currentPlayer == playerName)
            {
                add2Hands = true;
                ++cheatCount;
            }
            else
            {
                ++oCheatCount;
            }
            // Each completed pair raises turnLimit by two, so after two pairs it has grown by
            // four.
            turnLimit += 2;
            if (currentPlayer == playerName)
            {
                // For the local player the buttons leave picking mode. If the left button showed
                // the hand, it takes playerName and the right button reads "Done". Otherwise the
                // left button reads "Done" and the right button shows opponentName.
                if (LeftButtonText.text == hand)
                {
                    LeftButtonText.text = playerName;
                    RightButtonText.text = "Done";
                }
                else
                {
                    LeftButtonText.text = "Done";
                    RightButtonText.text = opponentName;
                }
            }
            // These refresh calls run on either player's turn, after the counters, turnLimit and
            // labels above have been updated.
            DisplayDoneText();
            DisplayAddedHands();
            SetUnownedButtonsActive(true);
            // Only games against a bot skip this step. Otherwise the completed pair is sent
            // through MyPlayer.instance.
            if (!botPlaying)
            {
                // handsAdded is 2 after the first pair, so slots 0 and 1 are sent. Any other even
                // count, such as 4, sends slots 2 and 3.
                if (handsAdded == 2)
                {
                    Debug.Log("Calling MyPlayer.instance.CmdAdded2Hands");
                    MyPlayer.instance.CmdAdded2Hands(playerName, AddedHands[0], AddedHands[1]);
                }
                else
                {
                    Debug.Log("Calling MyPlayer.instance.CmdAdded2Hands");
                    MyPlayer.instance.CmdAdded2Hands(playerName, AddedHands[2], AddedHands[3]);
                }
            }
        }
    }
}

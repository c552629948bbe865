/*
 * Tests whether five values, in the shared sorted array or one board row, make a named scoring
 * hand. It also sets the two button captions and help text for each turn state and handles
 * host-side lobby tasks. CheckForThisHand maps a hand name to one predicate, and every predicate
 * reads sorted. DisplayRollCheatOrDone picks captions from rollCount parity and from whether all
 * five row fields are set, then hands off to DisplayDoneText or DisplayRolledText. RemovePlayer
 * compacts pList and adjusts applicantNumber before choosing the next lobby prompt, and GetLocalIP
 * and GetPublicIP fill the address fields.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using TMPro;
using Mirror;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;


public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Matches the hand name exactly and case-sensitively, and an unknown name returns false. Only
    /// the Tetra check uses tetraRow.
    /// </summary>
    private bool CheckForThisHand(string hand, int tetraRow)
    {
        if (hand == "Max")
            return MaxMade();

        if (hand == "Mean")
            return MeanMade();

        if (hand == "Min")
            return MinMade();

        if (hand == "Tetra")
            return TetraMade(tetraRow);

        if (hand == "Even")
            return EvenMade();

        if (hand == "Odd")
            return OddMade();

        if (hand == "M.Odd")
            return MaxOddMade();

        if (hand == "E&O")
            return EOMade();

        if (hand == "M.E&O")
            return MaxEOMade();

        if (hand == "Boat")
            return BoatMade();

        if (hand == "2 Pair")
            return TwoPairMade();

        if (hand == "5 oak")
            return FiveOakMade();

        if (hand == "4 oak")
            return FourOakMade();

        if (hand == "3 oak")
            return ThreeOakMade();

        if (hand == "2 oak")
            return TwoOakMade();

        if (hand == "None oak")
            return NoneOakMade();

        if (hand == "5 iar")
            return FiveIarMade();

        if (hand == "4 iar")
            return FourIarMade();

        if (hand == "3 iar")
            return ThreeIarMade();

        if (hand == "2 iar")
            return TwoIarMade();

        if (hand == "None iar")
            return NoneIarMade();

        if (hand == "No Dice")
            return NoDiceMade();

        if (hand == "No 4's")
            return NoFoursMade();

        if (hand == "No 3's")
            return NoThreesMade();

        if (hand == "No 2's")
            return NoTwosMade();

        if (hand == "No 1's")
            return NoOnesMade();

        return false;
    }

    /// <summary>
    /// The predicates below read sorted in ascending order, so where a check guards against zero,
    /// that zero sits at the low end. This one accepts only the exact sequence 4, 6, 8, 12, 20.
    /// </summary>
    private bool MaxMade()
    {
        if (sorted[0] == 4 && sorted[1] == 6 && sorted[2] == 8 && sorted[3] == 12 && sorted[4] == 20) return true;
            return false;
    }

    private bool MeanMade()
    {
        // A zero in sorted[0] rejects the hand. Otherwise the total must be 27 or 28: 3,5,6,6,7
        // gives 27 and passes, and 3,5,6,7,8 gives 29 and fails.
        if (sorted[0] != 0)
        {
            int sum = sorted[0] + sorted[1] + sorted[2] + sorted[3] + sorted[4];
            if (sum == 27 || sum == 28) return true;
        }
        return false;
    }

    private bool MinMade()
    {
        if (sorted[0] == 1 && sorted[1] == 1 && sorted[2] == 1 && sorted[3] == 1 && sorted[4] == 1) return true;
            return false;
    }

    private bool TetraMade(int row)
    {
        // Reads the board row instead of sorted: column 0 must be strictly above columns 1 to 4,
        // so a tie such as 5,5,2,1,1 fails.
        if (sorted[0] != 0 && board[row, 0] > board[row, 1] && board[row, 0] > board[row, 2] && board[row, 0] > board[row, 3] && board[row, 0] > board[row, 4]) return true;
            return false;
    }

    private bool EvenMade()
    {
        // Zero is even, so the sorted[0] guard stops 0,2,4,6,8 from passing, while 2,4,4,8,10
        // passes.
        if (sorted[0] != 0 && sorted[0] % 2 == 0 && sorted[1] % 2 == 0 && sorted[2] % 2 == 0 && sorted[3] % 2 == 0 && sorted[4] % 2 == 0) return true;
            return false;
    }

    private bool OddMade()
    {
        // Needs no zero guard, because 0 % 2 is 0 and already fails the odd test.
        if (sorted[0] % 2 == 1 && sorted[1] % 2 == 1 && sorted[2] % 2 == 1 && sorted[3] % 2 == 1 && sorted[4] % 2 == 1) return true;
            return false;
    }

    private bool MaxOddMade()
    {
        // Each required value is one less than the matching value in the Max sequence.
        if (sorted[0] == 3 && sorted[1] == 5 && sorted[2] == 7 && sorted[3] == 11 && sorted[4] == 19) return true;
            return false;
    }

    private bool EOMade()
    {
        // c counts non-zero even values and r counts odd ones, and zeros are skipped. 0,0,2,3,5
        // passes with c = 1 and r = 2, while 2,4,6,8,10 fails with r = 0.
        int c = 0, r = 0;
        for (int i = 0; i <= 4; i++)
        {
            if (sorted[i] != 0)
            {
                if (sorted[i] % 2 == 0) c++;
                else r++;
            }
        }
        if (c > 0 && r > 0) return true;
            return false;
    }

    private bool MaxEOMade()
    {
        // Each slot is a lower bound, not an exact value: 3,6,7,12,20 passes but 2,6,8,12,20 fails
        // on the first slot.
        if (sorted[0] >= 3 && sorted[1] >= 5 && sorted[2] >= 7 && sorted[3] >= 11 && sorted[4] >= 19) return true;
            return false;
    }

    private bool BoatMade()
    {
        if (sorted[0] != 0)
        {
            // The hand is either three low plus two high (5,5,5,9,9) or two low plus three high
            // (2,2,7,7,7). Five equal values satisfy both patterns.
            if (sorted[0] == sorted[1] && sorted[1] == sorted[2] && sorted[3] == sorted[4] || sorted[0] == sorted[1] && sorted[2] == sorted[3] && sorted[3] == sorted[4]) return true;
        }
        return false;
    }

    private bool TwoPairMade()
    {
        // Guarding sorted[1] lets one zero sit in slot 0 when both pairs use slots 1 to 4, so
        // 0,3,3,8,8 passes through the third pattern. Four of a kind such as 4,4,4,4,9 also
        // passes.
        if (sorted[1] != 0)
        {
            if (sorted[0] == sorted[1] && sorted[2] == sorted[3]
             || sorted[0] == sorted[1] && sorted[3] == sorted[4]
             || sorted[1] == sorted[2] && sorted[3] == sorted[4]) return true;
        }
        return false;
    }

    private bool FiveOakMade()
    {
        if (sorted[0] != 0 &&sorted[0] == sorted[1] && sorted[1] == sorted[2] && sorted[2] == sorted[3] && sorted[3] == sorted[4]) return true;
            return false;
    }

    private bool FourOakMade()
    {
        // The guard on sorted[1] lets a lone zero sit outside a run of four, so 0,6,6,6,6 passes
        // through the second pattern.
        if (sorted[1] != 0)
        {
            if (sorted[0] == sorted[1] && sorted[1] == sorted[2] && sorted[2] == sorted[3]
             || sorted[1] == sorted[2] && sorted[2] == sorted[3] && sorted[3] == sorted[4]) return true;
        }
        return false;
    }

    private bool ThreeOakMade()
    {
        // sorted[2] lies in every three-slot window, so requiring it non-zero keeps zeros such as
        // 0,0,0,4,5 from counting as three of a kind.
        if (sorted[2] != 0 && (sorted[0] != 0 && sorted[0] == sorted[1] && sorted[1] == sorted[2]
         || sorted[1] == sorted[2] && sorted[2] == sorted[3]
         || sorted[2] == sorted[3] && sorted[3] == sorted[4])) return true;
            return false;
    }

    private bool TwoOakMade()
    {
        if (sorted[3] != 0)
        {
            // The first two pairs carry their own zero checks, and the last two rely on the
            // sorted[3] guard. 0,0,0,7,7 passes through sorted[3] == sorted[4].
            if ((sorted[0] != 0 && sorted[0] == sorted[1])
             || (sorted[1] != 0 && sorted[1] == sorted[2])
             || (sorted[2] == sorted[3] || sorted[3] == sorted[4])) return true;
        }
        return false;
    }

    private bool NoneOakMade()
    {
        // In ascending order, neighbour comparisons are enough to show all five values differ:
        // 1,3,4,8,9 passes and 1,3,3,8,9 fails.
        if (sorted[0] != 0 && sorted[1] != sorted[0] && sorted[2] != sorted[1] && sorted[3] != sorted[2] && sorted[4] != sorted[3]) return true;
            return false;
    }

    private bool FiveIarMade()
    {
        // Every slot is measured from sorted[0], so only a run like 2,3,4,5,6 passes.
        if (sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[2] == sorted[0] + 2 && sorted[3] == sorted[0] + 3 && sorted[4] == sorted[0] + 4) return true;
            return false;
    }

    private bool FourIarMade()
    {
        if (sorted[1] != 0)
        {
            // The first four patterns start the run at sorted[0] and skip one of slots 1 to 4, and
            // the last starts at sorted[1]. 3,4,5,5,6 passes by skipping slot 3, and 1,4,5,6,7
            // passes through the last pattern.
            if (sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[2] == sorted[0] + 2 && sorted[3] == sorted[0] + 3
             || sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[2] == sorted[0] + 2 && sorted[4] == sorted[0] + 3
             || sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[3] == sorted[0] + 2 && sorted[4] == sorted[0] + 3
             || sorted[0] != 0 && sorted[2] == sorted[0] + 1 && sorted[3] == sorted[0] + 2 && sorted[4] == sorted[0] + 3
             || sorted[2] == sorted[1] + 1 && sorted[3] == sorted[1] + 2 && sorted[4] == sorted[1] + 3) return true;
        }
        return false;
    }

    private bool ThreeIarMade()
    {
        if (sorted[2] != 0)
        {
            // Tries pairs of later slots as a run's second and third values, starting from slot 0,
            // 1 or 2. Skipping slots allows a duplicate inside the run, so 2,3,3,4,9 passes
            // through sorted[1] and sorted[3].
            if (sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[2] == sorted[0] + 2 || sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[3] == sorted[0] + 2
             || sorted[0] != 0 && sorted[1] == sorted[0] + 1 && sorted[4] == sorted[0] + 2 || sorted[0] != 0 && sorted[2] == sorted[0] + 1 && sorted[3] == sorted[0] + 2
             || sorted[0] != 0 && sorted[2] == sorted[0] + 1 && sorted[4] == sorted[0] + 2 || sorted[0] != 0 && sorted[3] == sorted[0] + 1 && sorted[4] == sorted[0] + 2
             || sorted[1] != 0 && sorted[2] == sorted[1] + 1 && sorted[3] == sorted[1] + 2 || sorted[1] != 0 && sorted[2] == sorted[1] + 1 && sorted[4] == sorted[1] + 2
             || sorted[1] != 0 && sorted[2] == sorted[1] + 1 && sorted[4] == sorted[1] + 2 || sorted[3] == sorted[2] + 1 && sorted[4] == sorted[2] + 2) return true;
        }
        return false;
    }

    private bool TwoIarMade()
    {
        if (sorted[3] != 0)
        {
            // Any adjacent pair differing by one counts. The last pair relies on the guard, so
            // 0,0,0,5,6 passes.
            if (sorted[0] != 0 && sorted[1] == sorted[0] + 1
             || sorted[1] != 0 && sorted[2] == sorted[1] + 1
             || sorted[2] != 0 && sorted[3] == sorted[2] + 1
             || sorted[4] == sorted[3] + 1) return true;
        }
        return false;
    }

    private bool NoneIarMade()
    {
        // Fails when any neighbours differ by exactly one, and equal neighbours are allowed:
        // 2,2,5,5,9 passes and 2,3,5,7,9 fails.
        if (sorted[0] != 0 && sorted[1] != sorted[0] + 1 && sorted[2] != sorted[1] + 1 && sorted[3] != sorted[2] + 1 && sorted[4] != sorted[3] + 1) return true;
            return false;
    }

    private bool NoDiceMade()
    {
        // Joins the NoneIar and NoneOak conditions, so neighbours must differ by at least two.
        // 1,3,5,8,12 passes, while 1,3,3,8,12 and 1,2,5,8,12 fail.
        if (sorted[0] != 0 && sorted[1] != sorted[0] + 1 && sorted[2] != sorted[1] + 1 && sorted[3] != sorted[2] + 1 && sorted[4] != sorted[3] + 1
                           && sorted[1] != sorted[0] && sorted[2] != sorted[1] && sorted[3] != sorted[2] && sorted[4] != sorted[3]) return true;
        return false;
    }

    private bool NoFoursMade()
    {
        // No slot may hold 4, and sorted[0] must be non-zero. The three checks below follow the
        // same pattern for 3, 2 and 1.
        if (sorted[0] != 0 && sorted[0] != 4 && sorted[1] != 4 && sorted[2] != 4 && sorted[3] != 4 && sorted[4] != 4) return true;
            return false;
    }

    private bool NoThreesMade()
    {
        if (sorted[0] != 0 && sorted[0] != 3 && sorted[1] != 3 && sorted[2] != 3 && sorted[3] != 3 && sorted[4] != 3) return true;
            return false;
    }

    private bool NoTwosMade()
    {
        if (sorted[0] != 0 && sorted[0] != 2 && sorted[1] != 2 && sorted[2] != 2 && sorted[3] != 2 && sorted[4] != 2) return true;
        return false;
    }

    private bool NoOnesMade()
    {
        if (sorted[0] != 0 && sorted[0] != 1 && sorted[1] != 1 && sorted[2] != 1 && sorted[3] != 1 && sorted[4] != 1) return true;
            return false;
    }

    //---------- Button Text ------------

   
    private void DisplayRollCheatOrDone()
    {
        Debug.Log("DisplayRollCheatOrDone rollCount " + rollCount + "  freeCount " + freeCount + "  oFreeCount " + oFreeCount + "  cheatCount " + cheatCount + "  oCheatCount " + oCheatCount);
        // Leaves the buttons unchanged unless it is this client's turn or a bot is playing. An
        // even rollCount puts the action on the right button and an odd one puts it on the left.
        if (currentPlayer != playerName && !botPlaying)
            return;
        if (rollCount % 2 == 0)
        {
            // When tetraRow, cubicRow, ocRow, dodecRow and icRow are all set, the action becomes
            // Done, and the other button may offer Cheat.
            if (tetraRow != -1 && cubicRow != -1 && ocRow != -1 && dodecRow != -1 && icRow != -1)    // done
            {
                // Cheat needs a mode other than Easy, fewer than three cheats, no lead in cheats
                // over the opponent, and a rollCount above 1 unless add2Hands is off. With
                // cheatCount 1, oCheatCount 1 and rollCount 2, Cheat is shown; with cheatCount 2
                // and oCheatCount 1, the name is shown.
                if (HandConfiguration != HandConfigurationType.Easy && cheatCount < 3 && cheatCount - oCheatCount < 1 && (rollCount > 1 || !add2Hands))
                     LeftButtonText.text = "Cheat";
                else LeftButtonText.text = playerName;
                RightButtonText.text = "Done";
                DisplayDoneText();
                return;
            }
            else
            {
                LeftButtonText.text = playerName;
                // Past the first roll, reaching freeLimit replaces Roll with the opponent's name
                // and skips DisplayRolledText.
                if (rollCount > 1 && freeCount >= freeLimit)
                    RightButtonText.text = opponentName;
                else
                {
                    RightButtonText.text = "Roll";
                    DisplayRolledText();
                }
            }
        }
        else
        {
            // Mirrors the even branch with the buttons swapped.
            if (tetraRow != -1 && cubicRow != -1 && ocRow != -1 && dodecRow != -1 && icRow != -1)
            {
                if (HandConfiguration != HandConfigurationType.Easy && cheatCount < 3 && cheatCount - oCheatCount < 1 && (rollCount > 1 || !add2Hands))
                    RightButtonText.text = "Cheat";
                else RightButtonText.text = opponentName;
                LeftButtonText.text = "Done";
                DisplayDoneText();
                return;
            }
            else
            {
                RightButtonText.text = opponentName;
                if (rollCount > 1 && freeCount >= freeLimit)
                    LeftButtonText.text = playerName;
                else
                {
                    LeftButtonText.text = "Roll";
                    DisplayRolledText();
                }
            }
        }
    }
    
    private void DisplayRollButton()
    {
        Debug.Log("DisplayRollButton rollCount " + rollCount);
        // An odd rollCount puts Roll on the left, matching the odd branch of
        // DisplayRollCheatOrDone.
        if (rollCount % 2 == 1)
        {
            LeftButtonText.text = "Roll";
            RightButtonText.text = opponentName;
        }
        else
        {
            LeftButtonText.text = playerName;
            RightButtonText.text = "Roll";
        }
    }


    private void DisplayDoneText()
    {
        Debug.Log("DisplayDoneText");
        int rows = 0, rowsO = 0;
        int hands = 0, handsO = 0;
        // Column 0 holds this player's points and column 1 the opponent's. A row counts once its
        // points are above zero, and counts as a hand once they are above 50.
        for (int i = 0; i <= 23 + handsAdded; i++)
        {
            if (points[i, 0] > 0)
            {
                rows++;
                if (points[i, 0] > 50) hands++;
            }
            if (points[i, 1] > 0)
            {
                rowsO++;
                if (points[i, 1] > 50) handsO++;
            }
        }
        textHelp.alignment = TextAlignmentOptions.Right;
        // Row 28 decides the winner and the margin. With 140 against 125, the player's name is
        // shown "by 15" with the player's counts. The opponent's message uses the opponent's
        // counts, and equal values show the tie text.
        if (points[28, 0] > points[28, 1])
            textHelp.text = "  " + playerName + " by " + (points[28, 0] - points[28, 1]) + "!                          Rows " + rows + "  Hands " + hands;
        else if (points[28, 1] > points[28, 0])
            textHelp.text = "  " + opponentName + " by " + (points[28, 1] - points[28, 0]) + ".                          Rows " + rowsO + "  Hands " + handsO;
        else
            textHelp.text = "T  i  e   B  a  l  l  g  a  m  e";
    }

    //------------ Host Functions -------------

    public bool IsHost()
    {
        return isTheHost;
    }

    public bool IsBusy()
    {
        // True while the Yes/No prompt for an applicant is showing, as set at the end of
        // RemovePlayer.
        return hostIsAdmitting;
    }

    public void RemovePlayer(int Index)
    {
        Debug.Log("pList[" + Index + "].state " + pList[Index].state);
        // Shifts later entries down over Index, and shifts PlayedList column 0 only in round
        // robin.
        playerCount--;
        for (int i = Index; i < playerCount; i++)
        {
            pList[i] = pList[i + 1];
            if (TournamentConfiguration == TournamentType.RoundRobin)
                PlayedList[i, 0] = PlayedList[i + 1, 0];
        }
        // Index is 0-based but applicantNumber is 1-based (see pList[applicantNumber - 1] below),
        // so removing a player before the pending applicant decrements it; removing the pending
        // applicant leaves it, and the next one takes the slot. The count never drops below 2.
        if (Index < applicantNumber - 1 && applicantNumber > 2)
            applicantNumber--;
        // With only the host left, the lobby resets so that the next applicant is number 2.
        if (playerCount == 1)
        {
            applicantNumber = 2;
            hostIsAdmitting = false;
            textHelp.text = "1. " + playerName + "    - waiting for players";
            LeftButtonText.text = playerName;
            RightButtonText.text = "?";
            return;
        }

        // With no pending applicant, the host can start the tourney. Otherwise the applicant at
        // applicantNumber is offered, so applicantNumber 3 shows pList[2].
        if (applicantNumber > playerCount)
        {
            hostIsAdmitting = false;
            textHelp.text = playerName + " is waiting for player " + applicantNumber;
            LeftButtonText.text = playerName;
            RightButtonText.text = "Start Tourney";
            return;
        }
        hostIsAdmitting = true;
        textHelp.text = applicantNumber + ". " + pList[applicantNumber - 1].pName + " - accept this player?";
        LeftButtonText.text = "Yes";
        RightButtonText.text = "No";
    }

    private void GetLocalIP()
    {
        // Takes the first IPv4 address resolved for this machine's host name. If none is found,
        // localIPaddress is left unchanged.
        foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
        {
            if (ip.AddressFamily == AddressFamily.InterNetwork)
            {
                localIPaddress = ip.ToString();
                break;
            }
        }
    }

    private void GetPublicIP()
    {
        // Makes a blocking web request to a page that echoes the caller's address. It takes the
        // text after the first colon, drops its first character and cuts at the next '<'.
        string url = "http://checkip.dyndns.org";
        WebRequest req = WebRequest.Create(url);
        WebResponse resp = req.GetResponse();
        StreamReader sr = new StreamReader(resp.GetResponseStream());
        string response = sr.ReadToEnd().Trim();
        string[] a = response.Split(':');
        string a2 = a[1].Substring(1);
        string[] a3 = a2.Split('<');
        publicIPaddress = a3[0];
    }

    public void SetConfigSingleElimination()
    {
        // Only sets the mode, and RemovePlayer reads it to decide whether PlayedList is compacted.
        TournamentConfiguration = TournamentType.SingleElimination;
    }

    public void SetConfigDoubleElimination()
    {
        TournamentConfiguration = TournamentType.DoubleElimination;
    }

    public void SetConfigRoundRobin()
    {
        TournamentConfiguration = TournamentType.RoundRobin;
    }

}

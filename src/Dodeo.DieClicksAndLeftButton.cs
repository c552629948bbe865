/*
 * Part of the Dodeo MonoBehaviour that handles die take-back clicks and the left button.
 * DodecClick and IcClick move a placed value from board column 3 or 4 back onto its die button.
 * They clear that cell, its owner and its row's UI objects, and recompute the row. Then they
 * refresh the turn display and, against a human, send the click to the server. ClickLeftButton
 * uses the button's current label and State to pick an action: help dismissal, the host's setup
 * steps, admitting players, joining as a client, or the in-game roll, done and cheat menus. The
 * die row fields use -1 to mean the die has no placed value to take back.
 */
using System;
using System.Linq;
using Mirror;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public partial class Dodeo : MonoBehaviour {
    /// <summary>
    /// Needs dodecRow to be a valid board row (0 to 27), because board is indexed with it before
    /// any check. The die takes back the value it placed in column index 3, leaving that cell empty
    /// and unowned.
    /// </summary>
    public void DodecClick() {
        Debug.Log("DodecClick row " + dodecRow);
        // Example: board[5,3] = 9 gives dodecRoll 9, the button shows "9", and the cell becomes 0
        // with owner 0.
        dodecRoll = board[dodecRow, 3];
        DodecButtonText.text = dodecRoll.ToString();
        board[dodecRow, 3] = 0;
        valueOwner[dodecRow, 3] = 0;
        // Row index r maps to the one-based widgets R(r+1)C4, so index 3 is column C4. Each branch
        // blanks the cell text and hides both highlight objects (H and MaxH) of that cell.
        if (dodecRow == 0) { R01C4Text.text = ""; R01C4H.gameObject.SetActive(false); R01C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 1) { R02C4Text.text = ""; R02C4H.gameObject.SetActive(false); R02C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 2) { R03C4Text.text = ""; R03C4H.gameObject.SetActive(false); R03C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 3) { R04C4Text.text = ""; R04C4H.gameObject.SetActive(false); R04C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 4) { R05C4Text.text = ""; R05C4H.gameObject.SetActive(false); R05C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 5) { R06C4Text.text = ""; R06C4H.gameObject.SetActive(false); R06C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 6) { R07C4Text.text = ""; R07C4H.gameObject.SetActive(false); R07C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 7) { R08C4Text.text = ""; R08C4H.gameObject.SetActive(false); R08C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 8) { R09C4Text.text = ""; R09C4H.gameObject.SetActive(false); R09C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 9) { R10C4Text.text = ""; R10C4H.gameObject.SetActive(false); R10C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 10) { R11C4Text.text = ""; R11C4H.gameObject.SetActive(false); R11C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 11) { R12C4Text.text = ""; R12C4H.gameObject.SetActive(false); R12C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 12) { R13C4Text.text = ""; R13C4H.gameObject.SetActive(false); R13C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 13) { R14C4Text.text = ""; R14C4H.gameObject.SetActive(false); R14C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 14) { R15C4Text.text = ""; R15C4H.gameObject.SetActive(false); R15C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 15) { R16C4Text.text = ""; R16C4H.gameObject.SetActive(false); R16C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 16) { R17C4Text.text = ""; R17C4H.gameObject.SetActive(false); R17C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 17) { R18C4Text.text = ""; R18C4H.gameObject.SetActive(false); R18C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 18) { R19C4Text.text = ""; R19C4H.gameObject.SetActive(false); R19C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 19) { R20C4Text.text = ""; R20C4H.gameObject.SetActive(false); R20C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 20) { R21C4Text.text = ""; R21C4H.gameObject.SetActive(false); R21C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 21) { R22C4Text.text = ""; R22C4H.gameObject.SetActive(false); R22C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 22) { R23C4Text.text = ""; R23C4H.gameObject.SetActive(false); R23C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 23) { R24C4Text.text = ""; R24C4H.gameObject.SetActive(false); R24C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 24) { R25C4Text.text = ""; R25C4H.gameObject.SetActive(false); R25C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 25) { R26C4Text.text = ""; R26C4H.gameObject.SetActive(false); R26C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 26) { R27C4Text.text = ""; R27C4H.gameObject.SetActive(false); R27C4MaxH.gameObject.SetActive(false); }
        else if (dodecRow == 27) { R28C4Text.text = ""; R28C4H.gameObject.SetActive(false); R28C4MaxH.gameObject.SetActive(false); }
        // RowValueChange is called while dodecRow still names the row, since the reset on the next
        // line loses it. Afterwards -1 marks the dodec as having no placed value, which the click
        // gate checks.
        RowValueChange(dodecRow, 3);
        dodecRow = -1;

        // Display updates and network notification happen only in a running game; outside it the
        // board and UI change and nothing more.
        if (State == StateType.GameStarted) {
            if (currentPlayer == playerName) {
                DisplayRollCheatOrDone();
                // The rolled text is shown again only when the other four dice all still have a
                // placed row. If tetraRow is -1, for example, it is skipped.
                if (tetraRow != -1 && cubicRow != -1 && ocRow != -1 && icRow != -1) { // No empty row yet for last roll die
                    DisplayRolledText();
                }
                // Against a bot there is no remote client, so the server command is sent only for
                // a human game, letting the other side replay the click.
                if (!botPlaying) {
                    Debug.Log("Calling MyPlayer.instance.CmdClickedDodec");
                    MyPlayer.instance.CmdClickedDodec(playerName);
                }
            } else { // Opponent clicked
                // When the click belongs to the opponent, the local player only gets the rolled
                // text refreshed; no command is sent back.
                DisplayRolledText();
            }
        }
    }

    /// <summary>
    /// Gate for clicks on the ic die. Before a game it only shows DiceHelp[4], index 4 matching the
    /// ic column. During a game the click is ignored when it is not this player's turn or the
    /// opponent has disconnected. It is also ignored with no roll yet, when icRoll already holds a
    /// value, when icRow is -1, or when diePlayed[4] is set.
    /// </summary>
    public void HandleIcClick() {
        if (State == StateType.Initial) {
            textHelp.text = DiceHelp[4];
        } else if (State != StateType.GameStarted || currentPlayer == opponentName || opponentDisconnect || rollCount == 0 || icRoll != 0 || icRow == -1 || diePlayed[4]) {
            Debug.Log("HandleIcClick ignored - State " + State);
        } else {
            // An odd handsAdded is reset to 0 before the take-back; an even value is kept. For
            // example 1 becomes 0 and 2 stays 2.
            if (handsAdded % 2 == 1) {
                handsAdded = 0;
            }
            IcClick();
        }
    }

    /// <summary>
    /// Same steps as DodecClick but for column index 4, shown as the C5 widgets. icRow must be 0 to
    /// 27 when this runs.
    /// </summary>
    public void IcClick() {
        Debug.Log("IcClick row " + icRow);
        icRoll = board[icRow, 4];
        IcButtonText.text = icRoll.ToString();
        board[icRow, 4] = 0;
        valueOwner[icRow, 4] = 0;
        if (icRow == 0) { R01C5Text.text = ""; R01C5H.gameObject.SetActive(false); R01C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 1) { R02C5Text.text = ""; R02C5H.gameObject.SetActive(false); R02C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 2) { R03C5Text.text = ""; R03C5H.gameObject.SetActive(false); R03C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 3) { R04C5Text.text = ""; R04C5H.gameObject.SetActive(false); R04C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 4) { R05C5Text.text = ""; R05C5H.gameObject.SetActive(false); R05C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 5) { R06C5Text.text = ""; R06C5H.gameObject.SetActive(false); R06C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 6) { R07C5Text.text = ""; R07C5H.gameObject.SetActive(false); R07C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 7) { R08C5Text.text = ""; R08C5H.gameObject.SetActive(false); R08C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 8) { R09C5Text.text = ""; R09C5H.gameObject.SetActive(false); R09C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 9) { R10C5Text.text = ""; R10C5H.gameObject.SetActive(false); R10C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 10) { R11C5Text.text = ""; R11C5H.gameObject.SetActive(false); R11C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 11) { R12C5Text.text = ""; R12C5H.gameObject.SetActive(false); R12C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 12) { R13C5Text.text = ""; R13C5H.gameObject.SetActive(false); R13C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 13) { R14C5Text.text = ""; R14C5H.gameObject.SetActive(false); R14C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 14) { R15C5Text.text = ""; R15C5H.gameObject.SetActive(false); R15C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 15) { R16C5Text.text = ""; R16C5H.gameObject.SetActive(false); R16C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 16) { R17C5Text.text = ""; R17C5H.gameObject.SetActive(false); R17C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 17) { R18C5Text.text = ""; R18C5H.gameObject.SetActive(false); R18C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 18) { R19C5Text.text = ""; R19C5H.gameObject.SetActive(false); R19C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 19) { R20C5Text.text = ""; R20C5H.gameObject.SetActive(false); R20C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 20) { R21C5Text.text = ""; R21C5H.gameObject.SetActive(false); R21C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 21) { R22C5Text.text = ""; R22C5H.gameObject.SetActive(false); R22C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 22) { R23C5Text.text = ""; R23C5H.gameObject.SetActive(false); R23C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 23) { R24C5Text.text = ""; R24C5H.gameObject.SetActive(false); R24C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 24) { R25C5Text.text = ""; R25C5H.gameObject.SetActive(false); R25C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 25) { R26C5Text.text = ""; R26C5H.gameObject.SetActive(false); R26C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 26) { R27C5Text.text = ""; R27C5H.gameObject.SetActive(false); R27C5MaxH.gameObject.SetActive(false); }
        else if (icRow == 27) { R28C5Text.text = ""; R28C5H.gameObject.SetActive(false); R28C5MaxH.gameObject.SetActive(false); }
        // The row is recomputed before icRow is cleared, because RowValueChange needs the row
        // index.
        RowValueChange(icRow, 4);
        icRow = -1;

        if (State == StateType.GameStarted) {
            if (currentPlayer == playerName) {
                DisplayRollCheatOrDone();
                // The four checks name the other dice. The rolled text returns only if none of
                // them is waiting for a row.
                if (tetraRow != -1 && cubicRow != -1 && ocRow != -1 && dodecRow != -1) { // No empty row yet for last roll die
                    DisplayRolledText();
                }
                if (!botPlaying) {
                    Debug.Log("Calling MyPlayer.instance.CmdClickedIc");
                    MyPlayer.instance.CmdClickedIc(playerName);
                }
            } else { // Opponent clicked
                DisplayRolledText();
            }
        }
    }

    // LEFT BUTTON
    public void ClickLeftButton() {
        // Dispatch depends on branch order. "No Help" is checked first and game info second. The
        // early returns for Initial and for non-host setup states come before the setup and
        // in-game branches, so those states never reach them.
        Debug.Log("Dodeo ClickLeftButton " + LeftButtonText.text);
        // Alignment is set back to left on every click; only the client-join branch sets it to
        // center.
        textHelp.alignment = TextAlignmentOptions.Left;
        // Leaving help restores the Player1/Help labels and hides all three help images.
        if (LeftButtonText.text == "No Help") {
            LeftButtonText.text = "Player1";
            RightButtonText.text = "Help";
            Help1Image.gameObject.SetActive(false);
            Help2Image.gameObject.SetActive(false);
            Help3Image.gameObject.SetActive(false);
        } else if (LeftButtonText.text == playerName && (State == StateType.GameStarted || State == StateType.GameCompleted ||
                        State == StateType.TournamentCompleted)) { // Game Info menu
            // During or after a game, a left label that shows the player's own name opens the game
            // info instead of acting on the state.
            DisplayGameInfo();
        } else if (State == StateType.Initial) { // HOST IS NOT RUNNING
            return;
        } else if (! isTheHost && (State == StateType.PlayersJoining || State == StateType.StandingBy || State == StateType.TournamentCompleted)) {
            return;
        }

        else if (State != StateType.GameStarted && State != StateType.GameCompleted) {
            // The host moves one step per click: StartedConfiguring, TypeConfigured,
            // HandsConfigured, then PlayersJoining. NameInput is ignored here.
            if (isTheHost) { // USER CLICKED LEFT BUTTON
                if (State == StateType.NameInput) {
                    return;
                } else if (State == StateType.StartedConfiguring) { // From Type to Hands
                    State = StateType.TypeConfigured;
                    SetConfigOriginal();
                    textHelp.text = "Host   " + localIPaddress + "   " + HandConfiguration + "?";
                    helpBottom.text = TournamentConfiguration.ToString();
                } else if (State == StateType.TypeConfigured) { // From Hands to Human/Bot
                    State = StateType.HandsConfigured;
                    textHelp.text = "Play a person?";
                    RightButtonText.text = "Bot";
                    // The bottom line sums up the chosen setup (address, hand and tournament
                    // configuration) before the host commits.
                    helpBottom.text = localIPaddress + "\n" + HandConfiguration + " " + TournamentConfiguration;
                } else if (State == StateType.HandsConfigured) { // From Loner/Bot? to Player1 joining
                    State = StateType.PlayersJoining;
                    // The Mirror host starts before ConfigurePlayer so the local player is set up
                    // on a running host. The left label becomes the host's name, which the
                    // game-info branch later uses.
                    NetworkManager.singleton.StartHost();
                    textHelp.text = "1. " + playerName + "    - waiting for players";
                    LeftButtonText.text = playerName;
                    RightButtonText.text = "?";
                    ConfigurePlayer(HandConfiguration, TournamentConfiguration);
                } else if (playerCount != 1) {
                    if (hostIsAdmitting) {
                        if (TournamentConfiguration == TournamentType.RoundRobin) {
                            // In a round robin the admitted name is stored in column 0 of its
                            // PlayedList row.
                            PlayedList[applicantNumber-1, 0] = pList[applicantNumber-1].pName;
                            Debug.Log("PlayedList[" + (applicantNumber-1) + ", 0] " + PlayedList[applicantNumber-1, 0] + ", pList[" + (applicantNumber-1) + "].pName " + pList[applicantNumber-1].pName);
                        }

                        Debug.Log("Calling TargetRpcConfigurePlayer pList[" + (applicantNumber-1) + "].pConn " + pList[applicantNumber-1].pConn);
                        // The applicant's own connection receives the host's hand and tournament
                        // settings before it is marked Admitted.
                        MyPlayer.instance.TargetRpcConfigurePlayer(pList[applicantNumber-1].pConn, instance.HandConfiguration, instance.TournamentConfiguration);
                        pList[applicantNumber-1].state = PlayerState.Admitted;
                        applicantNumber++;
                        // Example: after admitting applicant 2, applicantNumber is 3. If
                        // playerCount is 3 or more, the host is asked about player 3 and the click
                        // ends here.
                        if (playerCount >= applicantNumber) { // Last player presently joined didn't result in a decision to start
                            textHelp.text = applicantNumber + ". " + pList[applicantNumber-1].pName + "    - accept this player?";
                            return; // the left button's "Yes" now answers for this applicant
                        } else {
                            // Limit of 8 players. Otherwise admit new players until host decides to start, then waiting admitted players should be rejected.
                            if (playerCount < MaxPlayers) {
                                // Below MaxPlayers the host stops admitting and waits, with Start
                                // Tourney offered on the right. At the limit the label becomes
                                // "Yes", so the check below starts the tourney in this same click.
                                hostIsAdmitting = false;
                                textHelp.text = playerName + " is waiting for player " + (playerCount+1);
                                LeftButtonText.text = playerName;
                                RightButtonText.text = "Start Tourney";
                            } else {
                                LeftButtonText.text = "Yes";
                            }
                        }
                    }
                    // Reached after hitting the player limit, or on a later click while the label
                    // already reads "Yes".
                    if (LeftButtonText.text == "Yes") {
                        StartTourney();
                        Debug.Log("Calling MyPlayer.instance.CmdBroadcastRemainingCount");
                        // The counts are sent after StartTourney so clients get the values
                        // StartTourney set.
                        MyPlayer.instance.CmdBroadcastRemainingCount(playerCount, remaining);
                    }
                }
            } else { // USER CLICKED LEFT BUTTON TO JOIN, OR BELT HAS REJECTED A BUTTON CLICK BY A CLIENT
                // A non-host click switches to joining. The address prompt is written into the
                // input field with the placeholder hidden, and inputInfoCleared = false records
                // that the field holds prompt text.
                State = StateType.PlayersJoining;

                textHelp.alignment = TextAlignmentOptions.Center;
                inputInfo.placeholder.gameObject.SetActive(false);
                textHelp.text =    "###.###.#.#";
                inputInfo.text = "enter host address";
                inputInfoCleared = false;

                LeftButtonText.text = playerName;
                RightButtonText.text = "?";
                helpBottom.text = playerName + " is joining";
            }
        // User is starting game or rolling
        } else if (currentPlayer == playerName) {
            // In-game actions run only on this player's turn; the label names the action.
            if (LeftButtonText.text == "Roll") {
                RollDice();
                // After a roll the buttons are refreshed to offer the next roll, a cheat or done.
                DisplayRollCheatOrDone();
            } else if (LeftButtonText.text == "Done") {
                TurnOver(); // Decide if game is over and if not tee it up for the next turn.
            } else if (LeftButtonText.text == "Cheat") {
                CheatSelected();
            } else if (LeftButtonText.text == "No cheat") {
                // Backing out of the cheat menu restores the normal Cheat/Done pair.
                LeftButtonText.text = "Cheat";
                RightButtonText.text = "Done";
            } else if (LeftButtonText.text == "Next cheat") {
                // Cycles the right label through the cheat options and skips any already used.
                // "Roll do over" goes to "Turn do over" unless turnDoOver is set, then to "Add 2
                // hands" unless add2Hands is set. If both are set it stays. "Turn do over" goes to
                // "Add 2 hands" or back to "Roll do over".
                if (RightButtonText.text == "Roll do over") {
                    if (! turnDoOver) {
                        RightButtonText.text = "Turn do over";
                    } else if (! add2Hands) {
                        RightButtonText.text = "Add 2 hands";
                    }
                } else if (RightButtonText.text == "Turn do over") {
                    if (! add2Hands) {
                        RightButtonText.text = "Add 2 hands";
                    } else {
                        RightButtonText.text = "Roll do over";
                    }
                } else {
                    DisplayRollCheatOrDone();
                }
            } else if (LeftButtonText.text == "Roll do over") {
                // Undoes the last roll and counts one cheat. freeCount drops only when the roll
                // was beyond rollLimit. Example: rollLimit 3 and rollCount 4 make freeCount one
                // lower and rollCount 3.
                rollDoOver = true;
                cheatCount++;
                if (rollCount > rollLimit) {
                    freeCount--;
                }
                rollCount--;

                // Each handler tries to take its die's placed value back. HandleIcClick uses the
                // already lowered rollCount, so when it has reached 0 the ic die is left on the
                // board.
                HandleTetraClick();
                HandleCubicClick();
                HandleOcClick();
                HandleDodecClick();
                HandleIcClick();

                // All five rolls are zeroed after the take-backs, so values pulled back from the
                // board are dropped as well.
                tetraRoll = 0;
                cubicRoll = 0;
                ocRoll = 0;
                dodecRoll = 0;
                icRoll = 0;

                DisplayRolledText();
                DisplayRollButton();
                // Opponent metrics are sent only in a human game so the other client shows the
                // updated roll, free and cheat counts.
                if (! botPlaying) {
                    Debug.Log("Calling MyPlayer.instance.CmdOpponentMetrics");
                    MyPlayer.instance.CmdOpponentMetrics(playerName, rollCount, freeCount, cheatCount);
                }
            } else if (LeftButtonText.text == "Turn do over") {
                // A turn do over also counts one cheat before TurnDoOver runs, and the metrics are
                // sent afterwards.
                cheatCount++;
                TurnDoOver();
                DisplayRolledText();
                DisplayRollButton();
                if (! botPlaying) {
                    Debug.Log("Calling MyPlayer.instance.CmdOpponentMetrics");
                    MyPlayer.instance.CmdOpponentMetrics(playerName, rollCount, freeCount, cheatCount);
                }
            } else if (LeftButtonText.text == "Add 2 hands") {
                // Choosing to add hands opens a menu whose first choice, "Max", appears on the
                // right; "Next hand" then moves through the choices.
                LeftButtonText.text = "Next hand";
                RightButtonText.text = "Max";
            } else if (LeftButtonText.text == "Next hand") {
                DisplayNextHandChoice();
            } else if (LeftButtonText.text == "No hand") {
                // Declining a hand resets handsAdded and returns to the Cheat/Done buttons.
                handsAdded = 0;
                LeftButtonText.text = "Cheat";
                RightButtonText.text = "Done";
                DisplayDoneText();
            // An Add A Hand option has been selected.
            } else if (LeftButtonText.text == "Max" || LeftButtonText.text == "Mean" || LeftButtonText.text == "Min" ||
                LeftButtonText.text == "Tetra" || LeftButtonText.text == "Even" || LeftButtonText.text == "Odd" || LeftButtonText.text == "M.Odd" ||
                LeftButtonText.text == "E&O" || LeftButtonText.text == "M.E&O" || LeftButtonText.text == "Boat" || LeftButtonText.text == "2 Pair" ||
                LeftButtonText.text == "5 oak" || LeftButtonText.text == "4 oak" || LeftButtonText.text == "3 oak" ||
                LeftButtonText.text == "2 oak" || LeftButtonText.text == "None oak" ||
                LeftButtonText.text == "5 iar" || LeftButtonText.text == "4 iar" || LeftButtonText.text == "3 iar" ||
                LeftButtonText.text == "2 iar" || LeftButtonText.text == "None iar" || LeftButtonText.text == "No Dice" ||
                LeftButtonText.text == "No 4's" || LeftButtonText.text == "No 3's" || LeftButtonText.text == "No 2's" || LeftButtonText.text == "No 1's") {
                // The label text itself is passed to AddAHand as the chosen hand; a label missing
                // from this list does nothing.
                AddAHand(LeftButtonText.text);
            }
        } else {
            return; // Prevent cheating player from bringing in new die
        }
    }
}

/*
 * Handles every press of the right-hand button in a dice game by reading the button's current
 * label, the game State, whether this instance hosts, and whether a bot is the opponent. Button
 * labels act as state: most branches rewrite LeftButtonText and RightButtonText so that the next
 * press lands in a different branch. Branch order matters, because an empty branch swallows
 * presses in the Initial state, and presses from a non-host while players join, stand by or
 * finish. Hosts cycle the tournament type and hand set before a bot tourney starts or players
 * join. Networked actions go through MyPlayer.instance commands, while bot games call local
 * methods directly.
 */
using System;
using Mirror;
using System.Net.Sockets;
using TMPro;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Dodeo : MonoBehaviour
{
    public void ClickRightButton()
    {
        Debug.Log("Dodeo ClickRightButton " + RightButtonText.text);
        // Alignment is set before any branch runs, so every message shown by this press uses right
        // alignment in bot games and left alignment otherwise.
        if (botPlaying)
            textHelp.alignment = TextAlignmentOptions.TopRight;
        else
            textHelp.alignment = TextAlignmentOptions.TopLeft;
        //help button and help screens
        if (RightButtonText.text == "Help" || RightButtonText.text == "Next Help")
        {
            // These labels keep later right presses in this help branch, and each press shows the
            // next screen.
            LeftButtonText.text = "No Help";
            RightButtonText.text = "Next Help";
            Help1Image.gameObject.SetActive(false);
            Help2Image.gameObject.SetActive(false);
            Help3Image.gameObject.SetActive(false);
            // helpPointer cycles 1→2→3→1, and any value other than 1 or 2 shows the third image
            // and resets to 1. For example, with helpPointer 2 the press shows Help2 and sets 3,
            // and the next press shows Help3 and sets 1.
            switch (helpPointer)
            {
                case 1:
                    Help1Image.gameObject.SetActive(true);
                    helpPointer = 2;
                    break;
                case 2:
                    Help2Image.gameObject.SetActive(true);
                    helpPointer = 3;
                    break;
                default:
                    Help3Image.gameObject.SetActive(true);
                    helpPointer = 1;
                    break;
            }
        }
        //user is requesting tourney informtion
        else if ((RightButtonText.text == "?" && State == StateType.StandingBy ||
                  RightButtonText.text == opponentName && !botPlaying && (State == StateType.GameStarted || State == StateType.GameCompleted || State == StateType.TournamentCompleted)))
        {
            // This runs when the label is "?" in StandingBy, or in a networked game when the label
            // equals the opponent's name after a game has started or ended; the Game Over branch
            // below sets that label.
            Debug.Log("Calling MyPlayer.instance.CmdGetTourneyInfo");
            MyPlayer.instance.CmdGetTourneyInfo(playerName);
        }
        else if (State == StateType.Initial || !isTheHost &&
            (State == StateType.PlayersJoining ||
            State == StateType.StandingBy ||
            State == StateType.TournamentCompleted))
        {
        }
        //not host, clicked "host tourney", display host config
        else if (isTheHost == false && State == StateType.NameInput)
        {
            // The player becomes host here. SetConfigSingleElimination and GetLocalIP must run
            // before the prompt is built, because the prompt reads TournamentConfiguration and
            // localIPaddress. Later right presses ("No") land in the StartedConfiguring branch,
            // which cycles the type.
            isTheHost = true;
            hostIsAdmitting = false;
            SetConfigSingleElimination();
            GetLocalIP();
            textHelp.text = "Host   " + localIPaddress + "    " + TournamentConfiguration.ToString() + "?";
            inputInfo.gameObject.SetActive(false);
            HelpButton.gameObject.SetActive(false);
            LeftButtonText.text = "Yes";
            RightButtonText.text = "No";
            helpBottom.text = "hello " + playerName;
            State = StateType.StartedConfiguring;
        }
        //host tourney type
        else if (State == StateType.StartedConfiguring)
        {
            // Cycles Single → Double → RoundRobin → Single, and any other value falls back to
            // SingleElimination.
            if (TournamentConfiguration == TournamentType.SingleElimination)
                TournamentConfiguration = TournamentType.DoubleElimination;
            else if (TournamentConfiguration == TournamentType.DoubleElimination)
                TournamentConfiguration = TournamentType.RoundRobin;
            else
                TournamentConfiguration = TournamentType.SingleElimination;
            textHelp.text = "Host   " + localIPaddress + "    " + TournamentConfiguration.ToString() + "?";
        }
        //host hands selection
        else if (State == StateType.TypeConfigured)
        {
            // Cycles Original → Easy → Medium → Hard → MaxQ → All → Original through the SetConfig
            // methods, and any unmatched value falls to SetConfigOriginal.
            if (HandConfiguration == HandConfigurationType.Original)
                SetConfigEasy();
            else if (HandConfiguration == HandConfigurationType.Easy)
                SetConfigMedium();
            else if (HandConfiguration == HandConfigurationType.Medium)
                SetConfigHard();
            else if (HandConfiguration == HandConfigurationType.Hard)
                SetConfigMaxQ();
            else if (HandConfiguration == HandConfigurationType.MaxQ)
                SetConfigAll();
            else
                SetConfigOriginal();
            textHelp.text = "Host   " + localIPaddress + "    " + HandConfiguration.ToString() + "?";
        }
        //host clicked hands configured, start bot tournament
        else if (State == StateType.HandsConfigured)
        {
            // A right press after hands are configured starts a two-player tourney against the
            // bot. Slots 0 and 1 of pList are filled directly, and playerCount is forced to 2
            // before StartTourney.
            botPlaying = true;
            DisplayHandConfigs();
            pList[0].pName = playerName;
            pList[1].pName = "Bot";
            playerCount = 2;
            StartTourney();
            // The second argument is 1 for round robin and 2 for the elimination types.
            if (TournamentConfiguration == TournamentType.RoundRobin)
                DisplayRemainingCount(2, 01);
            else
                DisplayRemainingCount(2, 2);
        }
        //host has config'ed hands
        else if (State == StateType.PlayersJoining)
        {
            // With only the host joined, the press changes nothing.
            if (playerCount == 1)
            {
                //nothing to do here, display is already set for the host when only 1 player has joined
            }
            //host clicked to admit or reject a player
            else if (hostIsAdmitting)
            {
                // A right press while admitting rejects the current applicant. applicantNumber is
                // 1-based, so the pList index is applicantNumber - 1. applicantNumber is not
                // incremented, so after RemovePlayer the same slot is read again as the next
                // applicant.
                Debug.Log("Calling TargetRpcRejectPlayer");
                MyPlayer.instance.TargetRpcRejectPlayer(pList[applicantNumber - 1].pConn, "Rejected " + pList[applicantNumber - 1].pName);
                RemovePlayer(applicantNumber - 1);
                // For example, if applicantNumber is 2 and playerCount is 3 after the removal, the
                // prompt asks about the player now in pList[1].
                if (applicantNumber <= playerCount)   // not all players have been reviewewd
                {
                    textHelp.text = applicantNumber.ToString() + ". " + pList[applicantNumber - 1].pName + "    - accept this player?";  // pList[] is [0..] vs playerNo[1..]
                }
                else
                {
                    hostIsAdmitting = false;
                    textHelp.text = playerName + " is waiting for player " + (playerCount + 1).ToString();
                    LeftButtonText.text = playerName;
                    // With the "?" label, a later host press in PlayersJoining falls to the else
                    // branch below, which restores the waiting prompt with "Start Tourney".
                    if (applicantNumber == 2)    // only 1 human player signed up
                        RightButtonText.text = "?";
                    else
                        RightButtonText.text = "Start Tourney";
                }
            }
            else
            {
                //host clicked "Start Tourney"
                if (RightButtonText.text == "Start Tourney")
                {
                    // This asks for confirmation. A "No" on the right button reaches the else
                    // branch below and restores the waiting prompt.
                    textHelp.text = "Start tourney with " + playerCount.ToString() + " players?";
                    LeftButtonText.text = "Yes";
                    RightButtonText.text = "No";
                }
                // host clicked no, tell him again. Will forever wait for 2nd player
                else
                {
                    textHelp.text = playerName + " is waiting for player " + (playerCount + 1).ToString();
                    LeftButtonText.text = playerName;
                    RightButtonText.text = "Start Tourney";
                }
            }
        }
        //it is the bot's turn, let the bot act
        else if (RightButtonText.text != "Game Over" && botPlaying && currentPlayer == opponentName)
        {
            // In a bot game, any right press while the bot is the current player drives the bot's
            // move, unless the label is "Game Over".
            ClickBotButton();
        }
        else if (RightButtonText.text == "Game Over")
        {
            RightButtonText.text = opponentName; // so a click on this will return the metrics
            // Once the tournament is completed, no further game is sought.
            if (State == StateType.TournamentCompleted)
            {
                return;
            }
            // The host ends the tourney when an elimination bracket has one player remaining, or
            // round robin has zero remaining. For example, in SingleElimination with remaining 1,
            // State becomes TournamentCompleted and FindGame is skipped.
            if (isTheHost &&                      //decision fork here is whether to send state TournamentCompleted to the server to alert to display for all players.
                (((TournamentConfiguration == TournamentType.SingleElimination || TournamentConfiguration == TournamentType.DoubleElimination) && (remaining == 1))
                || (TournamentConfiguration == TournamentType.RoundRobin && remaining == 0)))
            {
                State = StateType.TournamentCompleted;
                return;
            }
            // Bot games find the next game locally, and networked games ask the server through a
            // command.
            if (botPlaying)
                FindGame(playerName);
            else
            {
                Debug.Log("Calling MyPlayer.instance.CmdFindGame");
                MyPlayer.instance.CmdFindGame(playerName);
            }
        }
        //player clicked Right - Roll, Done, Cheat, cheat choices, hands
        else if (currentPlayer == playerName)
        {
            // Each of these actions returns early so the cheat handling below never sees the
            // labels they rewrote.
            if (RightButtonText.text == "Roll")
            {
                RollDice();
                DisplayRollCheatOrDone();
                return;
            }
            else if (RightButtonText.text == "Done")
            {
                TurnOver();
                return;
            }
            else if (RightButtonText.text == "Cheat")
            {
                CheatSelected();
                return;
            }
            else if (RightButtonText.text == "No cheat")
            {
                LeftButtonText.text = "Done";
                RightButtonText.text = "Cheat";
                DisplayDoneText();
                return;
            }
            else if (RightButtonText.text == "Next cheat")
            {
                // "Next cheat" moves the left label through Roll do over → Turn do over → Add 2
                // hands, skipping cheats whose flags are already set. For example, with the left
                // label "Roll do over", turnDoOver true and add2Hands false, the label becomes
                // "Add 2 hands"; if both flags are set, it stays unchanged. There is no return,
                // but the right label is still "Next cheat", so none of the branches below match.
                if (LeftButtonText.text == "Roll do over")
                {
                    if (!turnDoOver)
                        LeftButtonText.text = "Turn do over";
                    else if (!add2Hands)
                        LeftButtonText.text = "Add 2 hands";
                }
                else if (LeftButtonText.text == "Turn do over")
                {
                    if (!add2Hands)
                        LeftButtonText.text = "Add 2 hands";
                    else
                        LeftButtonText.text = "Roll do over";
                }
                else
                {
                    DisplayRollCheatOrDone();
                }
            }
            if (RightButtonText.text == "Roll do over")
            {
                // Undoing a roll counts as a cheat and gives the roll back. freeCount drops only
                // when rollCount exceeds rollLimit; for example, with rollLimit 3 and rollCount 4,
                // freeCount is decremented and rollCount becomes 3.
                rollDoOver = true;
                cheatCount++;
                if (rollCount > rollLimit)
                    freeCount--;
                rollCount--;
                if (currentPlayer == playerName)
                {
                    HandleTetraClick();
                    HandleCubicClick();
                    HandleOcClick();
                    HandleDodecClick();
                    HandleIcClick();
                }
                else if (botPlaying)
                {
                    if (!diePlayed[0] && tetraRow != -1)
                        TetraClick();
                    if (!diePlayed[1] && cubicRow != -1)
                        CubicClick();
                    if (!diePlayed[2] && ocRow != -1)
                        OcClick();
                    if (!diePlayed[3] && dodecRow != -1)
                        DodecClick();
                    if (!diePlayed[4] && icRow != -1)
                        IcClick();
                }
                // The roll values are zeroed before the display refresh, so the rolled text and
                // roll button reflect an unrolled state.
                tetraRoll = 0;
                cubicRoll = 0;
                ocRoll = 0;
                dodecRoll = 0;
                icRoll = 0;
                DisplayRolledText();
                DisplayRollButton();
                // Only networked games push the updated roll, free and cheat counts to the
                // opponent.
                if (!botPlaying)
                {
                    Debug.Log("Calling MyPlayer.instance.CmdOpponentMetrics");
                    MyPlayer.instance.CmdOpponentMetrics(playerName, rollCount, freeCount, cheatCount);
                }
            }
            else if (RightButtonText.text == "Turn do over")
            {
                // TurnDoOver performs the reset, and this branch only counts the cheat, refreshes
                // the display and reports the metrics.
                cheatCount++;
                TurnDoOver();
                DisplayRolledText();
                DisplayRollButton();
                if (!botPlaying)
                {
                    Debug.Log("Calling MyPlayer.instance.CmdOpponentMetrics");
                    MyPlayer.instance.CmdOpponentMetrics(playerName, rollCount, freeCount, cheatCount);
                }
            }
            else if (RightButtonText.text == "Add 2 hands")
            {
                // This enters hand selection, where each "Next hand" press calls
                // DisplayNextHandChoice to show another candidate.
                LeftButtonText.text = "Max";   // if nothing is chosen next time, this is the possible default
                RightButtonText.text = "Next hand";
            }
            else if (RightButtonText.text == "Next hand")
            {
                DisplayNextHandChoice();
            }
            else if (RightButtonText.text == "No hand")
            {
                // Backing out of hand selection clears handsAdded and restores the normal
                // Done/Cheat choice.
                handsAdded = 0;
                RightButtonText.text = "Cheat";
                LeftButtonText.text = "Done";
            }
            else if (RightButtonText.text == "Max" ||
                     RightButtonText.text == "Mean" ||
                     RightButtonText.text == "Min" ||
                     RightButtonText.text == "Tetra" ||
                     RightButtonText.text == "Even" ||
                     RightButtonText.text == "Odd" ||
                     RightButtonText.text == "M.Odd" ||
                     RightButtonText.text == "E&O" ||
                     RightButtonText.text == "M.E&O" ||
                     RightButtonText.text == "Boat" ||
                     RightButtonText.text == "2 Pair" ||
                     RightButtonText.text == "5 oak" ||
                     RightButtonText.text == "4 oak" ||
                     RightButtonText.text == "3 oak" ||
                     RightButtonText.text == "2 oak" ||
                     RightButtonText.text == "None oak" ||
                     RightButtonText.text == "5 iar" ||
                     RightButtonText.text == "4 iar" ||
                     RightButtonText.text == "3 iar" ||
                     RightButtonText.text == "2 iar" ||
                     RightButtonText.text == "None iar" ||
                     RightButtonText.text == "No Dice" ||
                     RightButtonText.text == "No 4's" ||
                     RightButtonText.text == "No 3's" ||
                     RightButtonText.text == "No 2's" ||
                     RightButtonText.text == "No 1's")
            {
                // The label string itself is passed as the hand identifier, so these strings must
                // match exactly what AddAHand expects.
                AddAHand(RightButtonText.text);
            }
        }
    }
}

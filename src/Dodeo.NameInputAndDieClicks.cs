/*
 * Handles text typed into an input field and clicks on the die buttons. Awake publishes this
 * object through instance. EnterInfo reads a submission as the player name while State is Initial,
 * rejecting any text ReservedWord matches, and as the host address while State is PlayersJoining,
 * where it starts a Mirror client. Each die's Handle method shows that die's help in Initial;
 * otherwise it checks turn, roll and board conditions before calling its Click method. TetraClick,
 * CubicClick and OcClick take the die value off its board column, clear that cell and its
 * highlights, and call RowValueChange; on the local player's turn they refresh the display and
 * report the click through MyPlayer.instance unless a bot is playing.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Mirror;

public partial class Dodeo : MonoBehaviour
{
    public void Awake()
    {
        // Every Awake overwrites instance, so if more than one Dodeo wakes, the last one to run
        // Awake is the one instance refers to.
        instance = this;
    }

    public void Start()
    {
        // name here is the name of the GameObject this component sits on, not the player's name,
        // which lives in playerName.
        Debug.Log("Dodeo Start - name: " + name);
    }

    /// <summary>
    /// Handles submitted input text. Its meaning depends on State: in Initial it is the player's name,
    /// in PlayersJoining the host address, and in any other state it is ignored.
    /// </summary>
    public void EnterInfo(string info)
    {
        Debug.Log("Dodeo EnterInfo " + info);
        // An empty submission changes nothing: State, the help text and the button labels stay as
        // they were, so the player can simply submit again.
        if (info == "")
        {
            Debug.Log("it's null");
        }
        else
        {
            // The state test runs before any other handling, so the same text can mean different
            // things depending on when it is submitted. In NameInput or any later state the text
            // falls through both branches and is dropped.
            if (State == StateType.Initial)
            {
                // On a reserved word State stays Initial, so the next entry is again taken as a name.
                if (ReservedWord(info))
                {
                    textHelp.text = "Reserved word, try again";
                }
                else
                {
                    // Past this point State is no longer Initial, so later entries are never read as
                    // a name.
                    State = StateType.NameInput;
                    // playerName is what the turn checks compare with currentPlayer, and it is the
                    // name sent with each click command, so it must be set before any game starts.
                    playerName = info;
                    textHelp.text = "Join or host?                                    ";
                    // Only the two button labels change here; the buttons' click handlers are
                    // elsewhere and decide what Join and Host do from State.
                    LeftButtonText.text = "Join";
                    RightButtonText.text = "Host";
                    // The three help images are hidden once a name has been accepted. They are not
                    // shown again by anything in this code.
                    Help1Image.gameObject.SetActive(false);
                    Help2Image.gameObject.SetActive(false);
                    Help3Image.gameObject.SetActive(false);
                }
            }
            else if (State == StateType.PlayersJoining)
            {
                // Logs the old address and the new one, so a wrong or empty entry can be seen in
                // the log.
                Debug.Log("networkAddress " + NetworkManager.singleton.networkAddress + " -> " + info);
                // The address must be written before StartClient, because the Mirror client
                // connects to whatever NetworkManager.singleton.networkAddress holds at that
                // moment. The text is used exactly as typed, without trimming or checking.
                NetworkManager.singleton.networkAddress = info;
                NetworkManager.singleton.StartClient();
                // State is not changed here, so it stays PlayersJoining until other code moves it
                // on, and a further submission would set the address and call StartClient again.
                textHelp.alignment = TextAlignmentOptions.Left;
                textHelp.text = "Waiting on the host...";
            }
        }
    }

    /// <summary>
    /// Clears the input field only on the first selection. After inputInfoCleared is set, the field
    /// keeps whatever was typed. For example, a placeholder text is wiped the first time the field
    /// is selected, but a half-typed name survives a second selection.
    /// </summary>
    public void SelectInfo()
    {
        if (!inputInfoCleared)
        {
            inputInfo.text = "";
            inputInfoCleared = true;
        }
    }

    /// <summary>
    /// Returns true when word equals one of the listed labels, so a player name can never be the
    /// same as one of those strings.
    /// </summary>
    public bool ReservedWord(string word)
    {
        // string == compares ordinally and is case sensitive, and the input is not trimmed first.
        // So "Roll" is rejected, but "roll" and "Roll " (with a trailing space) are accepted as
        // names.
        if (word == "Roll" || word == "Done" || word == "Cheat" || word == "No cheat" || word == "Next cheat" || word == "Roll do over" || word == "Turn do over" ||
                word == "Add 2 hands" || word == "Next hand" || word == "No hand" || word == "Max" || word == "Mean" || word == "Min" || word == "Tetra" || word == "Even" || word == "Odd" || word == "M.Odd" || word == "E&O" || word == "M.E&O" || word == "Boat" ||
                word == "2 Pair" || word == "5 oak" || word == "4 oak" || word == "3 oak" || word == "2 oak" || word == "None oak" || word == "5 iar" || word == "4 iar" || word == "3 iar" || word == "2 iar" || word == "None iar" ||
                word == "No Dice" || word == "No 4's" || word == "No 3's" || word == "No 2's" || word == "No 1's" ||
                word == "Yes" || word == "No" || word == "?" || word == "Bot")
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Click on the tetra die. During Initial it only shows that die's help. In a game it acts only on
    /// this player's turn, with the opponent connected and at least one roll made. The die must
    /// also sit on the board (tetraRow set), not already be taken back (tetraRoll 0) and not be
    /// played (diePlayed[0]).
    /// </summary>
    public void HandleTetraClick()
    {
        // In Initial each die button only shows help, indexed by die: DiceHelp[0] for tetra, [1]
        // cubic, [2] oc, [3] dodec.
        if (State == StateType.Initial)
        {
            textHelp.text = DiceHelp[0];
        }
        else if (State != StateType.GameStarted || currentPlayer == opponentName || opponentDisconnect || rollCount == 0 || tetraRoll != 0 || tetraRow == -1 || diePlayed[0])
        {
            // A refused click changes no state. It only writes this log line, which helps when a
            // click seems to do nothing.
            Debug.Log("HandleTetraClick ignored - State " + State);
        }
        else
        {
            // An odd handsAdded is reset to 0 before the die is taken and an even one is kept. For
            // example, 3 becomes 0, while 2 stays 2.
            if (handsAdded % 2 == 1)
            {
                handsAdded = 0;
            }
            TetraClick();
        }
    }

    /// <summary>
    /// Requires tetraRow to be a real row, not -1, because board and valueOwner are indexed with it
    /// before any check. HandleTetraClick makes sure of this, but any other caller must too.
    /// </summary>
    public void TetraClick()
    {
        Debug.Log("TetraClick row " + tetraRow);
        // For example, with tetraRow 5 and board[5,0] equal to 3, tetraRoll becomes 3 and the
        // tetra button shows "3"; then cell [5,0] and its owner are set to 0.
        tetraRoll = board[tetraRow, 0];
        TetraButtonText.text = tetraRoll.ToString();
        // Zeroing the cell and its owner marks it empty. Because tetraRoll is now non-zero,
        // HandleTetraClick refuses a second click on the same die.
        board[tetraRow, 0] = 0;
        valueOwner[tetraRow, 0] = 0;

        // Board column 0 is drawn by the C1 objects, and row index r maps to label R(r+1). So
        // tetraRow 0 clears R01C1 and tetraRow 27 clears R28C1. A row outside 0..27 leaves the
        // display untouched, though board has already been changed.
        if (tetraRow == 0)
        {
            R01C1Text.text = "";
            R01C1H.gameObject.SetActive(false);
            R01C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 1)
        {
            R02C1Text.text = "";
            R02C1H.gameObject.SetActive(false);
            R02C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 2)
        {
            R03C1Text.text = "";
            R03C1H.gameObject.SetActive(false);
            R03C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 3)
        {
            R04C1Text.text = "";
            R04C1H.gameObject.SetActive(false);
            R04C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 4)
        {
            R05C1Text.text = "";
            R05C1H.gameObject.SetActive(false);
            R05C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 5)
        {
            R06C1Text.text = "";
            R06C1H.gameObject.SetActive(false);
            R06C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 6)
        {
            R07C1Text.text = "";
            R07C1H.gameObject.SetActive(false);
            R07C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 7)
        {
            R08C1Text.text = "";
            R08C1H.gameObject.SetActive(false);
            R08C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 8)
        {
            R09C1Text.text = "";
            R09C1H.gameObject.SetActive(false);
            R09C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 9)
        {
            R10C1Text.text = "";
            R10C1H.gameObject.SetActive(false);
            R10C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 10)
        {
            R11C1Text.text = "";
            R11C1H.gameObject.SetActive(false);
            R11C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 11)
        {
            R12C1Text.text = "";
            R12C1H.gameObject.SetActive(false);
            R12C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 12)
        {
            R13C1Text.text = "";
            R13C1H.gameObject.SetActive(false);
            R13C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 13)
        {
            R14C1Text.text = "";
            R14C1H.gameObject.SetActive(false);
            R14C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 14)
        {
            R15C1Text.text = "";
            R15C1H.gameObject.SetActive(false);
            R15C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 15)
        {
            R16C1Text.text = "";
            R16C1H.gameObject.SetActive(false);
            R16C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 16)
        {
            R17C1Text.text = "";
            R17C1H.gameObject.SetActive(false);
            R17C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 17)
        {
            R18C1Text.text = "";
            R18C1H.gameObject.SetActive(false);
            R18C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 18)
        {
            R19C1Text.text = "";
            R19C1H.gameObject.SetActive(false);
            R19C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 19)
        {
            R20C1Text.text = "";
            R20C1H.gameObject.SetActive(false);
            R20C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 20)
        {
            R21C1Text.text = "";
            R21C1H.gameObject.SetActive(false);
            R21C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 21)
        {
            R22C1Text.text = "";
            R22C1H.gameObject.SetActive(false);
            R22C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 22)
        {
            R23C1Text.text = "";
            R23C1H.gameObject.SetActive(false);
            R23C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 23)
        {
            R24C1Text.text = "";
            R24C1H.gameObject.SetActive(false);
            R24C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 24)
        {
            R25C1Text.text = "";
            R25C1H.gameObject.SetActive(false);
            R25C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 25)
        {
            R26C1Text.text = "";
            R26C1H.gameObject.SetActive(false);
            R26C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 26)
        {
            R27C1Text.text = "";
            R27C1H.gameObject.SetActive(false);
            R27C1MaxH.gameObject.SetActive(false);
        }
        else if (tetraRow == 27)
        {
            R28C1Text.text = "";
            R28C1H.gameObject.SetActive(false);
            R28C1MaxH.gameObject.SetActive(false);
        }

        // Called after the cell is zeroed, so any reading of board for this row inside
        // RowValueChange already sees the emptied value.
        RowValueChange(tetraRow, 0);

        // -1 means the tetra die is no longer on the board. HandleTetraClick blocks on it, and the
        // other dice's Click methods test it to decide whether to show the rolled text.
        tetraRow = -1;

        // Outside GameStarted, the method only updates the board and display and sends nothing.
        if (State == StateType.GameStarted)
        {
            if (currentPlayer == playerName)
            {
                DisplayRollCheatOrDone();
                // The rolled text is shown only when the other four dice are all still on the
                // board, meaning the tetra is the only one taken back. For example, if cubicRow is
                // already -1 because the cubic was taken earlier, this step is skipped.
                if (cubicRow != -1 && ocRow != -1 && dodecRow != -1 && icRow != -1)
                {
                    DisplayRolledText();
                }
                // When a bot is playing no command is sent, so the board change stays local.
                if (!botPlaying)
                {
                    Debug.Log("Calling MyPlayer.instance.CmdClickedTetra");
                    // Sends this player's name, not the row. Whatever handles the command must
                    // work out the row from its own state.
                    MyPlayer.instance.CmdClickedTetra(playerName);
                }
            }
            else
            {
                // Reached when currentPlayer is not this player. HandleTetraClick never lets a
                // click through in that case, so this branch serves other callers of TetraClick.
                // It only refreshes the rolled text and sends no command.
                DisplayRolledText();
            }
        }
    }

    public void HandleCubicClick()
    {
        if (State == StateType.Initial)
        {
            // Same help lookup as the tetra, using index 1.
            textHelp.text = DiceHelp[1];
        }
        else if (State != StateType.GameStarted || currentPlayer == opponentName || opponentDisconnect || rollCount == 0 || rollCount == 0 || cubicRoll != 0 || cubicRow == -1 || diePlayed[1])
        {
            Debug.Log("HandleCubicClick ignored - State " + State);
        }
        else
        {
            // Same parity reset as in HandleTetraClick: odd handsAdded becomes 0, even is kept.
            if (handsAdded % 2 == 1)
            {
                handsAdded = 0;
            }
            CubicClick();
        }
    }

    /// <summary>
    /// Works like TetraClick, but on board column 1 with cubicRow and cubicRoll. cubicRow must be a
    /// valid row, not -1, when this is called.
    /// </summary>
    public void CubicClick()
    {
        Debug.Log("CubicClick row " + cubicRow);
        // For example, cubicRow 2 with board[2,1] equal to 6 gives cubicRoll 6 and a button label
        // of "6", and cell [2,1] and its owner are then cleared.
        cubicRoll = board[cubicRow, 1];
        CubicButtonText.text = cubicRoll.ToString();
        board[cubicRow, 1] = 0;
        valueOwner[cubicRow, 1] = 0;

        // Column 1 of board is drawn by the C2 objects, so cubicRow 0 clears R01C2 and cubicRow 27
        // clears R28C2.
        if (cubicRow == 0)
        {
            R01C2Text.text = "";
            R01C2H.gameObject.SetActive(false);
            R01C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 1)
        {
            R02C2Text.text = "";
            R02C2H.gameObject.SetActive(false);
            R02C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 2)
        {
            R03C2Text.text = "";
            R03C2H.gameObject.SetActive(false);
            R03C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 3)
        {
            R04C2Text.text = "";
            R04C2H.gameObject.SetActive(false);
            R04C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 4)
        {
            R05C2Text.text = "";
            R05C2H.gameObject.SetActive(false);
            R05C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 5)
        {
            R06C2Text.text = "";
            R06C2H.gameObject.SetActive(false);
            R06C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 6)
        {
            R07C2Text.text = "";
            R07C2H.gameObject.SetActive(false);
            R07C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 7)
        {
            R08C2Text.text = "";
            R08C2H.gameObject.SetActive(false);
            R08C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 8)
        {
            R09C2Text.text = "";
            R09C2H.gameObject.SetActive(false);
            R09C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 9)
        {
            R10C2Text.text = "";
            R10C2H.gameObject.SetActive(false);
            R10C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 10)
        {
            R11C2Text.text = "";
            R11C2H.gameObject.SetActive(false);
            R11C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 11)
        {
            R12C2Text.text = "";
            R12C2H.gameObject.SetActive(false);
            R12C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 12)
        {
            R13C2Text.text = "";
            R13C2H.gameObject.SetActive(false);
            R13C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 13)
        {
            R14C2Text.text = "";
            R14C2H.gameObject.SetActive(false);
            R14C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 14)
        {
            R15C2Text.text = "";
            R15C2H.gameObject.SetActive(false);
            R15C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 15)
        {
            R16C2Text.text = "";
            R16C2H.gameObject.SetActive(false);
            R16C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 16)
        {
            R17C2Text.text = "";
            R17C2H.gameObject.SetActive(false);
            R17C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 17)
        {
            R18C2Text.text = "";
            R18C2H.gameObject.SetActive(false);
            R18C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 18)
        {
            R19C2Text.text = "";
            R19C2H.gameObject.SetActive(false);
            R19C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 19)
        {
            R20C2Text.text = "";
            R20C2H.gameObject.SetActive(false);
            R20C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 20)
        {
            R21C2Text.text = "";
            R21C2H.gameObject.SetActive(false);
            R21C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 21)
        {
            R22C2Text.text = "";
            R22C2H.gameObject.SetActive(false);
            R22C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 22)
        {
            R23C2Text.text = "";
            R23C2H.gameObject.SetActive(false);
            R23C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 23)
        {
            R24C2Text.text = "";
            R24C2H.gameObject.SetActive(false);
            R24C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 24)
        {
            R25C2Text.text = "";
            R25C2H.gameObject.SetActive(false);
            R25C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 25)
        {
            R26C2Text.text = "";
            R26C2H.gameObject.SetActive(false);
            R26C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 26)
        {
            R27C2Text.text = "";
            R27C2H.gameObject.SetActive(false);
            R27C2MaxH.gameObject.SetActive(false);
        }
        else if (cubicRow == 27)
        {
            R28C2Text.text = "";
            R28C2H.gameObject.SetActive(false);
            R28C2MaxH.gameObject.SetActive(false);
        }

        // Runs after the cell is zeroed, matching the order in TetraClick.
        RowValueChange(cubicRow, 1);

        // -1 marks the cubic as off the board, which blocks HandleCubicClick and feeds the row
        // tests in the other Click methods.
        cubicRow = -1;

        if (State == StateType.GameStarted)
        {
            if (currentPlayer == playerName)
            {
                DisplayRollCheatOrDone();
                // The rolled text is refreshed only if the tetra, oc, dodec and ic dice are all
                // still on the board.
                if (tetraRow != -1 && ocRow != -1 && dodecRow != -1 && icRow != -1)
                {
                    DisplayRolledText();
                }
                // As with the tetra, a bot game sends no command.
                if (!botPlaying)
                {
                    Debug.Log("Calling MyPlayer.instance.CmdClickedCubic");
                    MyPlayer.instance.CmdClickedCubic(playerName);
                }
            }
            else
            {
                // Not the local player's turn: only the rolled text is refreshed and no command is
                // sent.
                DisplayRolledText();
            }
        }
    }

    public void HandleOcClick()
    {
        if (State == StateType.Initial)
        {
            // Help for the oc die uses index 2.
            textHelp.text = DiceHelp[2];
        }
        else if (State != StateType.GameStarted || currentPlayer == opponentName || opponentDisconnect || rollCount == 0 || ocRoll != 0 || ocRow == -1 || diePlayed[2])
        {
            Debug.Log("HandleOcClick ignored - State " + State);
        }
        else
        {
            // Same odd-to-zero reset of handsAdded as for the other dice.
            if (handsAdded % 2 == 1)
            {
                handsAdded = 0;
            }
            OcClick();
        }
    }

    /// <summary>
    /// Same steps as TetraClick, on board column 2 with ocRow and ocRoll. ocRow must not be -1
    /// here.
    /// </summary>
    public void OcClick()
    {
        Debug.Log("OcClick row " + ocRow);
        // For example, ocRow 10 with board[10,2] equal to 7 sets ocRoll to 7, shows "7", and
        // clears cell [10,2] and its owner.
        ocRoll = board[ocRow, 2];
        OcButtonText.text = ocRoll.ToString();
        board[ocRow, 2] = 0;
        valueOwner[ocRow, 2] = 0;

        // Column 2 maps to the C3 objects: ocRow 0 clears R01C3, and ocRow 27 clears R28C3.
        if (ocRow == 0)
        {
            R01C3Text.text = "";
            R01C3H.gameObject.SetActive(false);
            R01C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 1)
        {
            R02C3Text.text = "";
            R02C3H.gameObject.SetActive(false);
            R02C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 2)
        {
            R03C3Text.text = "";
            R03C3H.gameObject.SetActive(false);
            R03C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 3)
        {
            R04C3Text.text = "";
            R04C3H.gameObject.SetActive(false);
            R04C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 4)
        {
            R05C3Text.text = "";
            R05C3H.gameObject.SetActive(false);
            R05C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 5)
        {
            R06C3Text.text = "";
            R06C3H.gameObject.SetActive(false);
            R06C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 6)
        {
            R07C3Text.text = "";
            R07C3H.gameObject.SetActive(false);
            R07C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 7)
        {
            R08C3Text.text = "";
            R08C3H.gameObject.SetActive(false);
            R08C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 8)
        {
            R09C3Text.text = "";
            R09C3H.gameObject.SetActive(false);
            R09C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 9)
        {
            R10C3Text.text = "";
            R10C3H.gameObject.SetActive(false);
            R10C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 10)
        {
            R11C3Text.text = "";
            R11C3H.gameObject.SetActive(false);
            R11C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 11)
        {
            R12C3Text.text = "";
            R12C3H.gameObject.SetActive(false);
            R12C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 12)
        {
            R13C3Text.text = "";
            R13C3H.gameObject.SetActive(false);
            R13C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 13)
        {
            R14C3Text.text = "";
            R14C3H.gameObject.SetActive(false);
            R14C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 14)
        {
            R15C3Text.text = "";
            R15C3H.gameObject.SetActive(false);
            R15C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 15)
        {
            R16C3Text.text = "";
            R16C3H.gameObject.SetActive(false);
            R16C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 16)
        {
            R17C3Text.text = "";
            R17C3H.gameObject.SetActive(false);
            R17C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 17)
        {
            R18C3Text.text = "";
            R18C3H.gameObject.SetActive(false);
            R18C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 18)
        {
            R19C3Text.text = "";
            R19C3H.gameObject.SetActive(false);
            R19C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 19)
        {
            R20C3Text.text = "";
            R20C3H.gameObject.SetActive(false);
            R20C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 20)
        {
            R21C3Text.text = "";
            R21C3H.gameObject.SetActive(false);
            R21C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 21)
        {
            R22C3Text.text = "";
            R22C3H.gameObject.SetActive(false);
            R22C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 22)
        {
            R23C3Text.text = "";
            R23C3H.gameObject.SetActive(false);
            R23C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 23)
        {
            R24C3Text.text = "";
            R24C3H.gameObject.SetActive(false);
            R24C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 24)
        {
            R25C3Text.text = "";
            R25C3H.gameObject.SetActive(false);
            R25C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 25)
        {
            R26C3Text.text = "";
            R26C3H.gameObject.SetActive(false);
            R26C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 26)
        {
            R27C3Text.text = "";
            R27C3H.gameObject.SetActive(false);
            R27C3MaxH.gameObject.SetActive(false);
        }
        else if (ocRow == 27)
        {
            R28C3Text.text = "";
            R28C3H.gameObject.SetActive(false);
            R28C3MaxH.gameObject.SetActive(false);
        }

        // Runs after the cell is cleared, in the same order as for the other dice.
        RowValueChange(ocRow, 2);

        // -1 marks the oc die as taken back, so HandleOcClick refuses it from now on.
        ocRow = -1;

        if (State == StateType.GameStarted)
        {
            if (currentPlayer == playerName)
            {
                DisplayRollCheatOrDone();
                // The rolled text is shown only when the tetra, cubic, dodec and ic dice all still
                // have rows on the board.
                if (tetraRow != -1 && cubicRow != -1 && dodecRow != -1 && icRow != -1)
                {
                    DisplayRolledText();
                }
                // No command is sent when a bot is playing.
                if (!botPlaying)
                {
                    Debug.Log("Calling MyPlayer.instance.CmdClickedOc");
                    MyPlayer.instance.CmdClickedOc(playerName);
                }
            }
            else
            {
                // Reached only through a caller other than HandleOcClick, since that method blocks
                // clicks made on the opponent's turn.
                DisplayRolledText();
            }
        }
    }

    public void HandleDodecClick()
    {
        if (State == StateType.Initial)
        {
            // Help for the dodec die uses index 3.
            textHelp.text = DiceHelp[3];
        }
        else if (State != StateType.GameStarted || currentPlayer == opponentName || opponentDisconnect || rollCount == 0 || dodecRoll != 0 || dodecRow == -1 || diePlayed[3])
        {
            Debug.Log("HandleDodecClick ignored - State " + State);
        }
        else
        {
            // The same odd-to-zero reset of handsAdded comes before the die is taken.
            if (handsAdded % 2 == 1)
            {
                handsAdded = 0;
            }
            // Reached only after every check above has passed, so dodecRow is a real row when
            // DodecClick starts.
            DodecClick();
        }
    }
}

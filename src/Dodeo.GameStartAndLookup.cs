using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Mirror;
using UnityEngine.Advertisements;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Empties all five die button texts and gives them one colour.
    /// </summary>
    private void ClearRoll(Color color) {
        TetraButtonText.color = color;
        CubicButtonText.color = color;
        OcButtonText.color = color;
        DodecButtonText.color = color;
        IcButtonText.color = color;
        TetraButtonText.text = "";
        CubicButtonText.text = "";
        OcButtonText.text = "";
        DodecButtonText.text = "";
        IcButtonText.text = "";

    }

    // a new player is waiting in the wings. We have no way of knowing who will
    /// play; just keep track of players as they arrive.
    public void WaitForPlayer() {
        textHelp.text = "Wait for a player...";
    }


    public void StartGame(string oName, bool goesFirst) {
        Debug.Log("StartGame - " + playerName + " vs. " + oName + "  goesFirst " + goesFirst);
        InitializeGame();
        opponentName = oName;
        // The die texts turn blue when the local player rolls first and red when the opponent
        // does. Only the first roller gets the roll button.
        if (goesFirst) {
            currentPlayer = playerName;
            ClearRoll(Color.blue);
            DisplayRollButton();
        } else {
            currentPlayer = opponentName;
            if (botPlaying) {
                botPlayedRoll = false;
            }
            ClearRoll(Color.red);
                LeftButtonText.text = playerName;
                RightButtonText.text = opponentName;
        }
        textHelp.text = currentPlayer + " rolls first . . . . .";
        inputInfo.gameObject.SetActive(false);
        HelpButton.gameObject.SetActive(false);
        State = StateType.GameStarted;
        DisplayGame();
    }

    // the server will find the player's connection based on his name
    public NetworkConnection FindPlayer(string pName) {
        Debug.Log("FindPlayer " + pName);
        // Only the first playerCount slots are searched, and the first matching name wins if names
        // repeat.
        for (int c = 0; c < playerCount; c++) {
            if (pList[c].pName == pName) {
                Debug.Log("pList[" + c + "].pName " + pList[c].pName);
                return pList[c].pConn;
            }
        }
        Debug.Log("FindPlayer did not find " + pName);
        // When no name matches, this falls back to the first slot's connection instead of null, so
        // callers cannot tell a miss from a match on slot 0.
        return pList[0].pConn;
    }

    // the server will find the player index based on the connection
    public int FindPlayerIndex(NetworkConnection pConn) {
        Debug.Log("FindPlayerIndex for pConn " + pConn);
        for (int c = 0; c < playerCount; c++) {
            if (pConn == pList[c].pConn) {
                Debug.Log("pList[" + c + "].pName " + pList[c].pName);
                return c;
            }
        }
        Debug.Log("FindPlayerIndex did not find pConn " + pConn);
        return -1;
    }

    // the server will find the opponent's connection based on the player's name
    public NetworkConnection FindOpponent(string pName) {
        Debug.Log("FindOpponent for pName " + pName);
        for (int c = 0; c < playerCount; c++) {
            if (pList[c].pName == pName) {
                Debug.Log("pList[" + c + "].pName " + pList[c].pName);
                return pList[c].oConn;
            }
        }
        Debug.Log("FindOpponent did not find an opponent for " + pName);
        return null;
    }

    // the server will find the opponent index based on the player's connection
    public int FindOpponentIndex(NetworkConnection pConn) {
        Debug.Log("FindOpponentIndex for pConn " + pConn);
        for (int c = 0; c < playerCount; c++) {
            // Slots marked Disconnected are skipped, so a player whose opponent has left gets -1.
            if (pList[c].oConn == pConn && pList[c].state != PlayerState.Disconnected) {
                Debug.Log("pList[" + c + "].pName " + pList[c].pName);
                return c;
            }
        }
        Debug.Log("FindOpponentIndex did not find an opponent for " + pConn);
        return -1;
    }
}

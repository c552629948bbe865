/*
 * Relays one player's game events to the other through the host. A client calls a Command and
 * passes its own name. On the host, FindOpponent turns that name into the opponent's connection,
 * and a TargetRpc runs the matching Dodeo handler on that client only. Every remote method first
 * passes its own name and arguments to HandOn and returns at once if HandOn gives true, so the
 * Dodeo call runs only when it gives false. The host fills pList slot 0 for itself and the slot at
 * playerCount for each applicant. OnStopServer and CmdOpponentDisconnected take a player out when
 * his connection drops.
 */
using UnityEngine;
using Mirror;

/// <summary>
/// The networked player, made for each connection from the player prefab. Dodeo reaches the other
/// side only through the local player, MyPlayer.instance: commands run on the host, where Dodeo's
/// server side keeps pList, and target RPCs run on the one client whose connection they name.
/// </summary>
public class MyPlayer : NetworkBehaviour
{
    public static MyPlayer instance;

    public override void OnStartLocalPlayer()
    {
        // Set first, so any Dodeo code that calls through MyPlayer.instance from here on already
        // reaches this object.
        instance = this;
        if (Dodeo.instance.IsHost())
        {
            // the host is player 1
            Dodeo.pList[0].pName = Dodeo.instance.playerName;
            // OnStopServer later finds a player by this stored connection, through
            // FindPlayerIndex.
            Dodeo.pList[0].pConn = connectionToClient;
            Dodeo.instance.PlayedList[0, 0] = Dodeo.instance.playerName;
            // With playerCount at 1, CmdApplyForAdmission writes the first applicant to pList[1].
            Dodeo.instance.playerCount = 1;
        }
        else
        {
            // On a client pList is left alone here, and its name reaches the host only as this
            // Command's argument.
            CmdApplyForAdmission(Dodeo.instance.playerName);
        }
    }

    // SERVER: a new player is offered to the host
    [Command]
    public void CmdApplyForAdmission(string pName)
    {
        if (HandOn(nameof(CmdApplyForAdmission), pName)) return;
        // Name and connection go to the slot at playerCount. This method does not change
        // playerCount before it calls ApplyForAdmission.
        Dodeo.pList[Dodeo.instance.playerCount].pName = pName;
        Dodeo.pList[Dodeo.instance.playerCount].pConn = connectionToClient;
        Dodeo.instance.ApplyForAdmission();
    }

    [TargetRpc]
    public void TargetRpcConfigurePlayer(NetworkConnection target, Dodeo.HandConfigurationType hands, Dodeo.TournamentType tournament)
    {
        if (HandOn(nameof(TargetRpcConfigurePlayer), target, hands, tournament)) return;
        Dodeo.instance.ConfigurePlayer(hands, tournament);
    }

    [TargetRpc]
    public void TargetRpcRejectPlayer(NetworkConnection target, string reason)
    {
        if (HandOn(nameof(TargetRpcRejectPlayer), target, reason)) return;
        Dodeo.instance.RejectPlayer(reason);
    }

    [TargetRpc]
    public void TargetRpcStartGame(NetworkConnection target, bool goesFirst, string oName)
    {
        if (HandOn(nameof(TargetRpcStartGame), target, goesFirst, oName)) return;
        Dodeo.instance.StartGame(oName, goesFirst);
    }

    [TargetRpc]
    public void TargetRpcWaitForPlayer(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcWaitForPlayer), target)) return;
        Dodeo.instance.WaitForPlayer();
    }

    [Command]
    public void CmdWaitForPlayer(string pName)
    {
        if (HandOn(nameof(CmdWaitForPlayer), pName)) return;
        // Unlike the move relays below, this answers the named player's own connection, found with
        // FindPlayer, not the opponent's.
        TargetRpcWaitForPlayer(Dodeo.instance.FindPlayer(pName));
    }

    // the player on turn: each move reaches his opponent
    [Command]
    public void CmdRolledDice(string pName, int tRoll, int cRoll, int oRoll, int dRoll, int iRoll)
    {
        // Every move relay below works the same way: pName is the sender, FindOpponent gives the
        // opponent's connection, and only that client runs the Dodeo handler. The sender's own
        // screen is never updated by the relay.
        if (HandOn(nameof(CmdRolledDice), pName, tRoll, cRoll, oRoll, dRoll, iRoll)) return;
        TargetRpcOpponentRolled(Dodeo.instance.FindOpponent(pName), tRoll, cRoll, oRoll, dRoll, iRoll);
    }

    [TargetRpc]
    public void TargetRpcOpponentRolled(NetworkConnection target, int tRoll, int cRoll, int oRoll, int dRoll, int iRoll)
    {
        if (HandOn(nameof(TargetRpcOpponentRolled), target, tRoll, cRoll, oRoll, dRoll, iRoll)) return;
        Dodeo.instance.OpponentRolled(tRoll, cRoll, oRoll, dRoll, iRoll);
    }

    [Command]
    public void CmdOpponentMetrics(string pName, int oRoll, int oFree, int oCheats)
    {
        if (HandOn(nameof(CmdOpponentMetrics), pName, oRoll, oFree, oCheats)) return;
        TargetRpcOpponentMetrics(Dodeo.instance.FindOpponent(pName), oRoll, oFree, oCheats);
    }

    [TargetRpc]
    public void TargetRpcOpponentMetrics(NetworkConnection target, int oRoll, int oFree, int oCheats)
    {
        if (HandOn(nameof(TargetRpcOpponentMetrics), target, oRoll, oFree, oCheats)) return;
        Dodeo.instance.OpponentMetrics(oRoll, oFree, oCheats);
    }

    [Command]
    public void CmdClickedTetra(string pName)
    {
        if (HandOn(nameof(CmdClickedTetra), pName)) return;
        TargetRpcTetraClick(Dodeo.instance.FindOpponent(pName));
    }

    [TargetRpc]
    public void TargetRpcTetraClick(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcTetraClick), target)) return;
        Dodeo.instance.TetraClick();
    }

    [Command]
    public void CmdClickedCubic(string pName)
    {
        if (HandOn(nameof(CmdClickedCubic), pName)) return;
        TargetRpcCubicClick(Dodeo.instance.FindOpponent(pName));
    }

    [TargetRpc]
    public void TargetRpcCubicClick(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcCubicClick), target)) return;
        Dodeo.instance.CubicClick();
    }

    [Command]
    public void CmdClickedOc(string pName)
    {
        if (HandOn(nameof(CmdClickedOc), pName)) return;
        TargetRpcOcClick(Dodeo.instance.FindOpponent(pName));
    }

    [TargetRpc]
    public void TargetRpcOcClick(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcOcClick), target)) return;
        Dodeo.instance.OcClick();
    }

    [Command]
    public void CmdClickedDodec(string pName)
    {
        if (HandOn(nameof(CmdClickedDodec), pName)) return;
        TargetRpcDodecClick(Dodeo.instance.FindOpponent(pName));
    }

    [TargetRpc]
    public void TargetRpcDodecClick(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcDodecClick), target)) return;
        Dodeo.instance.DodecClick();
    }

    [Command]
    public void CmdClickedIc(string pName)
    {
        if (HandOn(nameof(CmdClickedIc), pName)) return;
        TargetRpcIcClick(Dodeo.instance.FindOpponent(pName));
    }

    [TargetRpc]
    public void TargetRpcIcClick(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcIcClick), target)) return;
        Dodeo.instance.IcClick();
    }

    [Command]
    public void CmdPlayedValue(string pName, int row, int col)
    {
        if (HandOn(nameof(CmdPlayedValue), pName, row, col)) return;
        // row and col pass through unchanged, so the opponent's BoardClick gets the same cell the
        // sender played.
        TargetRpcBoardClick(Dodeo.instance.FindOpponent(pName), row, col);
    }

    [TargetRpc]
    public void TargetRpcBoardClick(NetworkConnection target, int row, int col)
    {
        if (HandOn(nameof(TargetRpcBoardClick), target, row, col)) return;
        Dodeo.instance.BoardClick(row, col);
    }

    [Command]
    public void CmdAdded2Hands(string pName, string h1, string h2)
    {
        if (HandOn(nameof(CmdAdded2Hands), pName, h1, h2)) return;
        TargetRpcOpponentAdded2Hands(Dodeo.instance.FindOpponent(pName), h1, h2);
    }

    [TargetRpc]
    public void TargetRpcOpponentAdded2Hands(NetworkConnection target, string h1, string h2)
    {
        if (HandOn(nameof(TargetRpcOpponentAdded2Hands), target, h1, h2)) return;
        Dodeo.instance.OpponentAdded2Hands(h1, h2);
    }

    [Command]
    public void CmdCompletedTurn(string pName)
    {
        if (HandOn(nameof(CmdCompletedTurn), pName)) return;
        // Only the opponent's TurnOver runs, and nothing is sent back to the sender.
        TargetRpcTurnOver(Dodeo.instance.FindOpponent(pName));
    }

    [TargetRpc]
    public void TargetRpcTurnOver(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcTurnOver), target)) return;
        Dodeo.instance.TurnOver();
    }

    // the end of a game: both players see its result, the host keeps the score
    [Command]
    public void CmdCompletedGame(string wName, string lName, int wScore, int lScore)
    {
        if (HandOn(nameof(CmdCompletedGame), wName, lName, wScore, lScore)) return;
        // The first result goes to the caller's own connection and the second to the opponent of
        // wName. When the winner calls, the two sends reach the winner and the loser once each.
        TargetRpcGameResult(connectionToClient, wName, lName, wScore, lScore);
        TargetRpcGameResult(Dodeo.instance.FindOpponent(wName), wName, lName, wScore, lScore);
    }

    [TargetRpc]
    public void TargetRpcGameResult(NetworkConnection target, string wName, string lName, int wScore, int lScore)
    {
        if (HandOn(nameof(TargetRpcGameResult), target, wName, lName, wScore, lScore)) return;
        Dodeo.instance.DisplayGameResult(wName, lName, wScore, lScore);
    }

    [Command]
    public void CmdProcessGame(string wName, string lName, int wScore, int lScore)
    {
        if (HandOn(nameof(CmdProcessGame), wName, lName, wScore, lScore)) return;
        // The result is kept only on the host, by ProcessGameResult, and no RPC follows from here.
        Dodeo.instance.ProcessGameResult(wName, lName, wScore, lScore);
    }

    [Command]
    public void CmdBroadcastRemainingCount(int count, int remaining)
    {
        if (HandOn(nameof(CmdBroadcastRemainingCount), count, remaining)) return;
        // A ClientRpc, unlike the TargetRpcs, runs on every client that observes this player
        // object, so all players see the count.
        RpcRemainingCount(count, remaining);
    }

    [ClientRpc]
    public void RpcRemainingCount(int count, int remaining)
    {
        if (HandOn(nameof(RpcRemainingCount), count, remaining)) return;
        Dodeo.instance.DisplayRemainingCount(count, remaining);
    }

    [Command]
    public void CmdCompletedTournament(string sText)
    {
        if (HandOn(nameof(CmdCompletedTournament), sText)) return;
        // This is also a ClientRpc, so every observing client shows the text through DisplayHelp.
        RpcCompletedTournament(sText);
    }

    [ClientRpc]
    public void RpcCompletedTournament(string sText)
    {
        if (HandOn(nameof(RpcCompletedTournament), sText)) return;
        Dodeo.instance.DisplayHelp(sText, true);
    }

    [Command]
    public void CmdFindGame(string pName)
    {
        if (HandOn(nameof(CmdFindGame), pName)) return;
        // Both requests are handled on the host by Dodeo, and neither Command sends a reply
        // itself.
        Dodeo.instance.FindGame(pName);
    }

    [Command]
    public void CmdGetTourneyInfo(string pName)
    {
        if (HandOn(nameof(CmdGetTourneyInfo), pName)) return;
        Dodeo.instance.RequestTourneyInfo(pName);
    }

    [TargetRpc]
    public void TargetRpcTourneyInfo(NetworkConnection target, string info)
    {
        if (HandOn(nameof(TargetRpcTourneyInfo), target, info)) return;
        Dodeo.instance.DisplayNotification(info);
    }

    // SERVER: this player's connection dropped
    public override void OnStopServer()
    {
        // This runs on the server when this player's object stops there. The player is found by
        // his stored pConn, and -1, meaning he is not in the list, ends it.
        int pIndex = Dodeo.instance.FindPlayerIndex(connectionToClient);
        if (pIndex == -1) return;
        // Initial and Admitted are the two states in which the player is removed from pList
        // instead of being marked Disconnected.
        if (Dodeo.pList[pIndex].state == Dodeo.PlayerState.Initial || Dodeo.pList[pIndex].state == Dodeo.PlayerState.Admitted)
        {
            // the tournament has not started: he leaves the list
            Dodeo.instance.RemovePlayer(pIndex);
            return;
        }
        // Later states keep his slot. He is passed on by name, the same key
        // CmdOpponentDisconnected takes.
        Dodeo.instance.OpponentDisconnectedFrom(Dodeo.pList[pIndex].pName);
    }

    // the tournament goes on without him; an opponent in a game with him wins it
    [Command]
    public void CmdOpponentDisconnected(string pName)
    {
        if (HandOn(nameof(CmdOpponentDisconnected), pName)) return;
        // The name becomes a connection, and the connection gives the player's index and his
        // opponent's, where -1 means no opponent.
        NetworkConnection pConn = Dodeo.instance.FindPlayer(pName);
        int pIndex = Dodeo.instance.FindPlayerIndex(pConn);
        int oIndex = Dodeo.instance.FindOpponentIndex(pConn);
        // oIndex is set to -1 unless both players are Playing, so an opponent is told only of a
        // running game. For example, a player who disconnects while Waiting tells no one.
        if (Dodeo.pList[pIndex].state != Dodeo.PlayerState.Playing || (oIndex != -1 && Dodeo.pList[oIndex].state != Dodeo.PlayerState.Playing))
        {
            oIndex = -1;
        }
        if (Dodeo.instance.TournamentConfiguration == Dodeo.TournamentType.RoundRobin)
        {
            // Round robin gets both indexes, and oIndex is already -1 unless a game was in
            // progress.
            Dodeo.instance.RRPlayerDisconnected(pIndex, oIndex);
        }
        else if (Dodeo.pList[pIndex].state == Dodeo.PlayerState.Waiting)
        {
            // out of the elimination without a game; a game's loser is counted by ProcessGameResult
            Dodeo.instance.remaining--;
        }
        // This is set only after the checks above, which read the old state. The Waiting test must
        // still see Waiting for remaining to drop by one.
        Dodeo.pList[pIndex].state = Dodeo.PlayerState.Disconnected;
        if (oIndex != -1)
        {
            // The opponent is reached through the connection stored in pList, not through
            // FindOpponent.
            TargetRpcOpponentDisconnected(Dodeo.pList[oIndex].pConn);
        }
    }

    [TargetRpc]
    public void TargetRpcOpponentDisconnected(NetworkConnection target)
    {
        if (HandOn(nameof(TargetRpcOpponentDisconnected), target)) return;
        Dodeo.instance.OpponentDisconnected();
    }
}

/*
 * Turns a click on any one of 140 board spaces into a call to HandleBoardClick with that space's
 * zero-based row and column, covering rows 0 through 27 and columns 0 through 4. Each handler is a
 * parameterless public void method, the shape a UnityEvent such as a Button's onClick can call, so
 * each space's coordinates are fixed as constants inside its own method and not passed as
 * arguments. Before forwarding, every handler applies the same turn check to shared state: while
 * State is StateType.GameStarted, a click is dropped if playerName differs from currentPlayer. In
 * any other state the click is always forwarded, whoever makes it. Nothing else is read or written
 * here.
 */
using UnityEngine;
using System;
using Mirror;
using Object = UnityEngine.Object;
using Random = System.Random;
using UnityEngine.Advertisements;
using TMPro;
using UnityEngine.UI;

public partial class Dodeo : MonoBehaviour
{
    /// <summary>
    /// Each name ends in three digits: the first two are a one-based row and the last is a
    /// one-based column. So 011 means row 01, column 1, and subtracting one from each gives
    /// HandleBoardClick(0,0).
    /// </summary>
    public void HandleSpaceClick011()
    {
        // The click is dropped only when both tests pass: the game is in StateType.GameStarted and
        // playerName does not match currentPlayer. In any other State the click reaches
        // HandleBoardClick no matter who makes it.
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            // An out-of-turn click ends here without any call, so this method gives no sign that
            // the click was refused.
            return;
        }
        // Arguments go row first, then column, and both are zero-based; this call uses the
        // smallest index on each axis.
        HandleBoardClick(0,0);
    }
    
    /// <summary>
    /// 012 keeps row 01 and raises the column digit to 2, so only the second argument changes, from
    /// 0 to 1.
    /// </summary>
    public void HandleSpaceClick012()
    {
        // Because && short-circuits, playerName and currentPlayer are compared only while State is
        // GameStarted; in every other state that comparison is never made.
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(0,1);
    }
    
    public void HandleSpaceClick013()
    {
        // State, playerName and currentPlayer are read fresh on each click, so a turn change made
        // between two clicks already applies to the second one.
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Column digit 3 gives column index 2, the middle one of the five columns these handlers
        // address.
        HandleBoardClick(0,2);
    }
    
    public void HandleSpaceClick014()
    {
        // Worked case: with State at GameStarted and playerName and currentPlayer holding
        // different values, this method returns. Once currentPlayer is set equal to playerName,
        // the same click calls HandleBoardClick(0,3).
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(0,3);
    }
    
    /// <summary>
    /// 015 ends the first row. Its column index 4 is the highest any handler here passes, so each
    /// row these handlers address is five spaces wide.
    /// </summary>
    public void HandleSpaceClick015()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(0,4);
    }
    
    /// <summary>
    /// 021 begins the second row: the leading digits 02 give row index 1 and the trailing 1 gives
    /// column index 0.
    /// </summary>
    public void HandleSpaceClick021()
    {
        // The turn rule is written out separately in each of the 140 handlers, so any change to it
        // has to be repeated in every one, or some spaces will accept clicks that others refuse.
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Moving down one row adds one to the first argument and resets the second to 0.
        HandleBoardClick(1,0);
    }
    
    public void HandleSpaceClick022()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Space 022 maps to (1,1); each argument is its digit group minus one.
        HandleBoardClick(1,1);
    }
    
    public void HandleSpaceClick023()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(1,2);
    }
    
    public void HandleSpaceClick024()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(1,3);
    }
    
    public void HandleSpaceClick025()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // 025 maps to (1,4). Every row block is five handlers whose column argument runs 0, 1, 2,
        // 3, 4 in order.
        HandleBoardClick(1,4);
    }
    
    /// <summary>
    /// 031 maps to (2,0). The two-digit group 03 sets the first argument and the final digit 1 sets
    /// the second.
    /// </summary>
    public void HandleSpaceClick031()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(2,0);
    }
    
    /// <summary>
    /// These handlers take no parameters and return void, which matches what a UnityEvent
    /// persistent listener set in the inspector can invoke without an argument.
    /// </summary>
    public void HandleSpaceClick032()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(2,1);
    }
    
    /// <summary>
    /// A persistent UnityEvent listener stores the method by name, so renaming any of these
    /// handlers breaks a binding that refers to the old name.
    /// </summary>
    public void HandleSpaceClick033()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Space 033 maps to (2,2), the centre column of the third row.
        HandleBoardClick(2,2);
    }
    
    public void HandleSpaceClick034()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(2,3);
    }
    
    public void HandleSpaceClick035()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Anything HandleBoardClick throws is not caught here and passes straight back to whatever
        // invoked the handler.
        HandleBoardClick(2,4);
    }
    
    /// <summary>
    /// 041 maps to (3,0); row group 04 minus one is 3.
    /// </summary>
    public void HandleSpaceClick041()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // The coordinates are compile-time constants, so this method performs no range check of
        // its own before the call.
        HandleBoardClick(3,0);
    }
    
    public void HandleSpaceClick042()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(3,1);
    }
    
    public void HandleSpaceClick043()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(3,2);
    }
    
    public void HandleSpaceClick044()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(3,3);
    }
    
    /// <summary>
    /// 045 maps to (3,4), the last space of the fourth row.
    /// </summary>
    public void HandleSpaceClick045()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(3,4);
    }
    
    /// <summary>
    /// 051 maps to (4,0), the first space of the fifth row.
    /// </summary>
    public void HandleSpaceClick051()
    {
        // The guard compares State with a single value, StateType.GameStarted. Every other value
        // of State lets clicks through without a turn check.
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(4,0);
    }
    
    public void HandleSpaceClick052()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(4,1);
    }
    
    public void HandleSpaceClick053()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(4,2);
    }
    
    public void HandleSpaceClick054()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(4,3);
    }
    
    public void HandleSpaceClick055()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(4,4);
    }
    
    /// <summary>
    /// 061 maps to (5,0); from here on, each row group still has a leading 0 until row 09.
    /// </summary>
    public void HandleSpaceClick061()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Each invocation calls HandleBoardClick at most once, and only after the guard has
        // passed.
        HandleBoardClick(5,0);
    }
    
    public void HandleSpaceClick062()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(5,1);
    }
    
    public void HandleSpaceClick063()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(5,2);
    }
    
    public void HandleSpaceClick064()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(5,3);
    }
    
    public void HandleSpaceClick065()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(5,4);
    }
    
    /// <summary>
    /// 071 maps to (6,0), the first space of the seventh row.
    /// </summary>
    public void HandleSpaceClick071()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(6,0);
    }
    
    public void HandleSpaceClick072()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(6,1);
    }
    
    public void HandleSpaceClick073()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(6,2);
    }
    
    public void HandleSpaceClick074()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(6,3);
    }
    
    public void HandleSpaceClick075()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(6,4);
    }
    
    /// <summary>
    /// 081 maps to (7,0), the first space of the eighth row.
    /// </summary>
    public void HandleSpaceClick081()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            // Two quick clicks on the same space run this method twice, and each one is checked on
            // its own. Both reach HandleBoardClick unless the first one changes State or
            // currentPlayer.
            return;
        }
        HandleBoardClick(7,0);
    }
    
    public void HandleSpaceClick082()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(7,1);
    }
    
    public void HandleSpaceClick083()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(7,2);
    }
    
    public void HandleSpaceClick084()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(7,3);
    }
    
    public void HandleSpaceClick085()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(7,4);
    }
    
    /// <summary>
    /// 091 maps to (8,0); 09 is the last row group written with a leading zero.
    /// </summary>
    public void HandleSpaceClick091()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(8,0);
    }
    
    public void HandleSpaceClick092()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(8,1);
    }
    
    public void HandleSpaceClick093()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(8,2);
    }
    
    public void HandleSpaceClick094()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(8,3);
    }
    
    /// <summary>
    /// 095 maps to (8,4), the end of the ninth row.
    /// </summary>
    public void HandleSpaceClick095()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(8,4);
    }
    
    /// <summary>
    /// Here the row group becomes 10: the name 101 is read as row 10, column 1, not row 1 followed
    /// by other digits, so the call is HandleBoardClick(9,0).
    /// </summary>
    public void HandleSpaceClick101()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Row index 9 is the first one whose name group has two non-zero-padded digits; the column
        // rule is unchanged.
        HandleBoardClick(9,0);
    }
    
    public void HandleSpaceClick102()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(9,1);
    }
    
    public void HandleSpaceClick103()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(9,2);
    }
    
    public void HandleSpaceClick104()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(9,3);
    }
    
    /// <summary>
    /// 105 maps to (9,4): row group 10 minus one, column digit 5 minus one.
    /// </summary>
    public void HandleSpaceClick105()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(9,4);
    }
    
    /// <summary>
    /// 111 looks like a repeated digit but still splits as row 11 and column 1, which gives (10,0).
    /// </summary>
    public void HandleSpaceClick111()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(10,0);
    }
    
    public void HandleSpaceClick112()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(10,1);
    }
    
    public void HandleSpaceClick113()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(10,2);
    }
    
    public void HandleSpaceClick114()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(10,3);
    }
    
    public void HandleSpaceClick115()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(10,4);
    }
    
    /// <summary>
    /// 121 maps to (11,0), the first space of the twelfth row.
    /// </summary>
    public void HandleSpaceClick121()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(11,0);
    }
    
    public void HandleSpaceClick122()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(11,1);
    }
    
    public void HandleSpaceClick123()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(11,2);
    }
    
    public void HandleSpaceClick124()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(11,3);
    }
    
    public void HandleSpaceClick125()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(11,4);
    }
    
    /// <summary>
    /// 131 maps to (12,0); the row argument is always one less than the two-digit group.
    /// </summary>
    public void HandleSpaceClick131()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(12,0);
    }
    
    public void HandleSpaceClick132()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(12,1);
    }
    
    public void HandleSpaceClick133()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(12,2);
    }
    
    public void HandleSpaceClick134()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(12,3);
    }
    
    public void HandleSpaceClick135()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(12,4);
    }
    
    /// <summary>
    /// 141 maps to (13,0), the first space of the fourteenth row.
    /// </summary>
    public void HandleSpaceClick141()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(13,0);
    }
    
    public void HandleSpaceClick142()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(13,1);
    }
    
    public void HandleSpaceClick143()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(13,2);
    }
    
    public void HandleSpaceClick144()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(13,3);
    }
    
    public void HandleSpaceClick145()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(13,4);
    }
    
    /// <summary>
    /// 151 maps to (14,0). Counting from 011, this is the 71st handler, since 14 full rows of five
    /// come before it.
    /// </summary>
    public void HandleSpaceClick151()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(14,0);
    }
    
    public void HandleSpaceClick152()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(14,1);
    }
    
    public void HandleSpaceClick153()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(14,2);
    }
    
    public void HandleSpaceClick154()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(14,3);
    }
    
    public void HandleSpaceClick155()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(14,4);
    }
    
    /// <summary>
    /// 161 maps to (15,0), the first space of the sixteenth row.
    /// </summary>
    public void HandleSpaceClick161()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(15,0);
    }
    
    public void HandleSpaceClick162()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(15,1);
    }
    
    public void HandleSpaceClick163()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(15,2);
    }
    
    public void HandleSpaceClick164()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(15,3);
    }
    
    public void HandleSpaceClick165()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(15,4);
    }
    
    /// <summary>
    /// 171 maps to (16,0), the first space of the seventeenth row.
    /// </summary>
    public void HandleSpaceClick171()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(16,0);
    }
    
    public void HandleSpaceClick172()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(16,1);
    }
    
    public void HandleSpaceClick173()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(16,2);
    }
    
    public void HandleSpaceClick174()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(16,3);
    }
    
    public void HandleSpaceClick175()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(16,4);
    }
    
    /// <summary>
    /// 181 maps to (17,0), the first space of the eighteenth row.
    /// </summary>
    public void HandleSpaceClick181()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(17,0);
    }
    
    public void HandleSpaceClick182()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(17,1);
    }
    
    public void HandleSpaceClick183()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(17,2);
    }
    
    public void HandleSpaceClick184()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(17,3);
    }
    
    public void HandleSpaceClick185()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(17,4);
    }
    
    /// <summary>
    /// 191 maps to (18,0), the last row group that starts with 1.
    /// </summary>
    public void HandleSpaceClick191()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(18,0);
    }
    
    public void HandleSpaceClick192()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(18,1);
    }
    
    public void HandleSpaceClick193()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(18,2);
    }
    
    public void HandleSpaceClick194()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(18,3);
    }
    
    public void HandleSpaceClick195()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(18,4);
    }
    
    /// <summary>
    /// 201 maps to (19,0). Row group 20 is where the leading digit becomes 2, but the decoding is
    /// the same.
    /// </summary>
    public void HandleSpaceClick201()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(19,0);
    }
    
    public void HandleSpaceClick202()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(19,1);
    }
    
    public void HandleSpaceClick203()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(19,2);
    }
    
    public void HandleSpaceClick204()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(19,3);
    }
    
    public void HandleSpaceClick205()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // 205 maps to (19,4), closing the twentieth row.
        HandleBoardClick(19,4);
    }
    
    /// <summary>
    /// 211 maps to (20,0), the first space of the twenty-first row.
    /// </summary>
    public void HandleSpaceClick211()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(20,0);
    }
    
    public void HandleSpaceClick212()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(20,1);
    }
    
    public void HandleSpaceClick213()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(20,2);
    }
    
    public void HandleSpaceClick214()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(20,3);
    }
    
    public void HandleSpaceClick215()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(20,4);
    }
    
    /// <summary>
    /// 221 maps to (21,0), the first space of the twenty-second row.
    /// </summary>
    public void HandleSpaceClick221()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(21,0);
    }
    
    public void HandleSpaceClick222()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(21,1);
    }
    
    public void HandleSpaceClick223()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(21,2);
    }
    
    public void HandleSpaceClick224()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(21,3);
    }
    
    public void HandleSpaceClick225()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(21,4);
    }
    
    /// <summary>
    /// 231 maps to (22,0), the first space of the twenty-third row.
    /// </summary>
    public void HandleSpaceClick231()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(22,0);
    }
    
    public void HandleSpaceClick232()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(22,1);
    }
    
    public void HandleSpaceClick233()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(22,2);
    }
    
    public void HandleSpaceClick234()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(22,3);
    }
    
    public void HandleSpaceClick235()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(22,4);
    }
    
    /// <summary>
    /// 241 maps to (23,0), the first space of the twenty-fourth row.
    /// </summary>
    public void HandleSpaceClick241()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(23,0);
    }
    
    public void HandleSpaceClick242()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(23,1);
    }
    
    public void HandleSpaceClick243()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(23,2);
    }
    
    public void HandleSpaceClick244()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(23,3);
    }
    
    public void HandleSpaceClick245()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(23,4);
    }
    
    /// <summary>
    /// 251 maps to (24,0), the first space of the twenty-fifth row.
    /// </summary>
    public void HandleSpaceClick251()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(24,0);
    }
    
    public void HandleSpaceClick252()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(24,1);
    }
    
    public void HandleSpaceClick253()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(24,2);
    }
    
    public void HandleSpaceClick254()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(24,3);
    }
    
    public void HandleSpaceClick255()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(24,4);
    }
    
    /// <summary>
    /// 261 maps to (25,0), the first space of the twenty-sixth row.
    /// </summary>
    public void HandleSpaceClick261()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(25,0);
    }
    
    public void HandleSpaceClick262()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(25,1);
    }
    
    public void HandleSpaceClick263()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(25,2);
    }
    
    public void HandleSpaceClick264()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(25,3);
    }
    
    public void HandleSpaceClick265()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(25,4);
    }
    
    /// <summary>
    /// 271 maps to (26,0), the first space of the twenty-seventh row.
    /// </summary>
    public void HandleSpaceClick271()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(26,0);
    }
    
    public void HandleSpaceClick272()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(26,1);
    }
    
    public void HandleSpaceClick273()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(26,2);
    }
    
    public void HandleSpaceClick274()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(26,3);
    }
    
    public void HandleSpaceClick275()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(26,4);
    }
    
    /// <summary>
    /// 281 maps to (27,0) and starts the last row. Row index 27 is the highest passed, so these
    /// handlers cover 28 rows.
    /// </summary>
    public void HandleSpaceClick281()
    {
        // The check is identical to the first handler's, so the last row follows the same turn
        // rule as the first.
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(27,0);
    }
    
    public void HandleSpaceClick282()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(27,1);
    }
    
    public void HandleSpaceClick283()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(27,2);
    }
    
    public void HandleSpaceClick284()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        HandleBoardClick(27,3);
    }
    
    /// <summary>
    /// 285 maps to (27,4) and is the final handler. 28 rows of 5 columns give the 140 methods in
    /// this class.
    /// </summary>
    public void HandleSpaceClick285()
    {
        if(State == StateType.GameStarted && playerName != currentPlayer)
        {
            return;
        }
        // Spaces beyond row 27 or column 4 have no handler here, so they cannot reach
        // HandleBoardClick through this class.
        HandleBoardClick(27,4);
    }
}

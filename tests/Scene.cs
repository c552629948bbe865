using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The scene as Unity's player stand-in loads it, driven by the player's typed lines.</summary>
public class Scene
{
    public readonly Dodeo dodeo;

    public Scene(int seed = 1)
    {
        UnityEngine.Random.InitState(seed);
        dodeo = UnityPlayer.LoadScene();
    }

    public string Do(params string[] lines)
    {
        foreach (string line in lines) UnityPlayer.Do(dodeo, line);
        return Screen;
    }

    public string Screen { get { return UnityPlayer.Screen(dodeo, "test"); } }
    public string Left { get { return dodeo.LeftButtonText.text; } }
    public string Right { get { return dodeo.RightButtonText.text; } }

    public TextMeshProUGUI Cell(int row, int col)
    {
        return (TextMeshProUGUI)typeof(Dodeo).GetField($"R{row:00}C{col}Text").GetValue(dodeo);
    }

    public string RowLabel(int row)
    {
        return ((TextMeshProUGUI)typeof(Dodeo).GetField($"R{row:00}R").GetValue(dodeo)).text;
    }

    /// <summary>Name, host, then the tournament type and hands chosen by that many right clicks.</summary>
    public string HostBotGame(int tournamentClicks = 0, int handClicks = 0)
    {
        Do("type Alice", "right");
        for (int i = 0; i < tournamentClicks; i++) Do("right");
        Do("left");
        for (int i = 0; i < handClicks; i++) Do("right");
        return Do("left", "right");
    }

    public bool MyTurn { get { return Left == "Roll" || Right == "Roll" || Left == "Done" || Right == "Done"; } }

    /// <summary>Steps the bot with the right button until it is the player's turn or the game is over.</summary>
    public void BotTurn()
    {
        for (int i = 0; i < 100 && !MyTurn && Right != "Game Over" && dodeo.State == Dodeo.StateType.GameStarted; i++) Do("right");
    }

    /// <summary>Rolls once, puts each die in the first free row of its column, and ends the turn.</summary>
    public void MyTurnPlayed()
    {
        if (Left == "Roll") Do("left"); else if (Right == "Roll") Do("right");
        PlaceDice();
        Do(Left == "Done" ? "left" : "right");
    }

    public void PlaceDice()
    {
        string[] dice = { "TetraButtonText", "CubicButtonText", "OcButtonText", "DodecButtonText", "IcButtonText" };
        for (int col = 1; col <= 5; col++)
        {
            TextMeshProUGUI die = (TextMeshProUGUI)typeof(Dodeo).GetField(dice[col - 1]).GetValue(dodeo);
            if (!die.text.Any(char.IsDigit)) continue;
            int row = Enumerable.Range(1, 28).First(r => Cell(r, col).text == "" && Cell(r, col).gameObject.activeInHierarchy && RowLabel(r) != "");
            Do($"cell {row} {col}");
        }
    }

    /// <summary>Plays on until the right button reads Game Over.</summary>
    public void PlayToGameOver()
    {
        for (int turn = 0; turn < 60 && Right != "Game Over" && dodeo.State == Dodeo.StateType.GameStarted; turn++)
        {
            BotTurn();
            if (Right != "Game Over" && dodeo.State == Dodeo.StateType.GameStarted) MyTurnPlayed();
        }
    }

    /// <summary>What the program writes to standard output while the action runs.</summary>
    public static string Output(Action action)
    {
        TextWriter saved = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        try { action(); }
        finally { Console.SetOut(saved); }
        return writer.ToString();
    }
}

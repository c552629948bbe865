using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>A process of the game, started as the README's start command starts it, on this machine.</summary>
public sealed class GameProcess : IDisposable
{
    readonly Process process;
    readonly StringBuilder output = new StringBuilder();
    int typedFrames;
    public readonly string Name;

    public GameProcess(string name, int port)
    {
        Name = name;
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Dodeo.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.Environment["MIRROR_PORT"] = port.ToString();
        process = Process.Start(start);
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
        process.ErrorDataReceived += (s, e) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        WaitFor("=== start ===");
    }

    /// <summary>Types the lines, and waits for the screen printed after each.</summary>
    public string Do(params string[] lines)
    {
        foreach (string line in lines)
        {
            process.StandardInput.WriteLine(line);
            process.StandardInput.Flush();
            typedFrames++;
            Until(() => Regex.Matches(Output, "^=== > [^\n]*\n(.+\n)*\n", RegexOptions.Multiline).Count >= typedFrames, "the screen after " + line);
        }
        return Screen;
    }

    public string Output { get { lock (output) return output.ToString(); } }

    /// <summary>The latest screen printed whole: each ends with an empty line.</summary>
    public string Screen
    {
        get
        {
            string all = Output;
            all = all.Substring(0, Math.Max(0, all.LastIndexOf("\n\n") + 1));
            return all.Substring(Math.Max(0, all.LastIndexOf("=== ")));
        }
    }

    public string WaitFor(string text)
    {
        Until(() => Screen.Contains(text), text);
        return Screen;
    }

    public void Until(Func<bool> condition, string what)
    {
        for (int i = 0; i < 400 && !condition(); i++) Thread.Sleep(50);
        Assert.True(condition(), Name + " never showed " + what + "\n" + Screen);
    }

    public string Left { get { return Regex.Match(Screen, @"left: \[(.*?)\]").Groups[1].Value; } }
    public string Right { get { return Regex.Match(Screen, @"right: \[(.*?)\]").Groups[1].Value; } }

    public string Click(string label)
    {
        Assert.True(Left == label || Right == label, Name + " shows no " + label + "\n" + Screen);
        return Do(Left == label ? "left" : "right");
    }

    /// <summary>Each board row as its five cells, with its two labels in order.</summary>
    public string Board
    {
        get
        {
            return string.Join("\n", Regex.Matches(Screen, @"^R(\d\d) (.{9})\|(.*)\| (.*)$", RegexOptions.Multiline)
                .Select(m => m.Groups[1].Value + " " + string.Join(",", new[] { m.Groups[2].Value.Trim(), m.Groups[4].Value.Trim() }.OrderBy(l => l, StringComparer.Ordinal)) + " " + m.Groups[3].Value));
        }
    }

    /// <summary>The die's label in the screen, column 1 to 5.</summary>
    public string Die(int col)
    {
        return Regex.Match(Screen, @"dice: tetra \[(.*?)\]  cubic \[(.*?)\]  oc \[(.*?)\]  dodec \[(.*?)\]  ic \[(.*?)\]").Groups[col].Value;
    }

    /// <summary>The first row whose cell in the column is free.</summary>
    public int FreeRow(int col)
    {
        return Regex.Matches(Screen, @"^R(\d\d) .{9}\|(.*)\|", RegexOptions.Multiline)
            .Select(m => m.Groups).Where(g => g[2].Value.Split('|')[col - 1].Trim() == "").Select(g => int.Parse(g[1].Value)).First();
    }

    public void PlaceDice()
    {
        for (int col = 1; col <= 5; col++)
            if (Die(col).Any(char.IsDigit)) Do($"cell {FreeRow(col)} {col}");
    }

    /// <summary>Rolls once, puts each die in the first free row of its column, and ends the turn.</summary>
    public void PlayTurn()
    {
        Click("Roll");
        PlaceDice();
        Click("Done");
    }

    /// <summary>Rolls once, puts each die in a row of its own, and ends the turn: the player owns no row.</summary>
    public void PlayTurnOwningNoRow()
    {
        Click("Roll");
        for (int col = 1; col <= 5; col++) Do($"cell {col} {col}");
        Click("Done");
    }

    public bool OnTurn { get { return Left == "Roll" || Right == "Roll"; } }

    /// <summary>Plays the games that are on until none of the players is on turn; with nextGame, a
    /// player who sees Game Over clicks it for his next game.</summary>
    public static void PlayGames(bool nextGame, params GameProcess[] players)
    {
        for (int idle = 0; idle < 60;)
        {
            GameProcess next = players.FirstOrDefault(p => p.OnTurn || nextGame && p.Right == "Game Over");
            if (next == null) { idle++; Thread.Sleep(50); continue; }
            idle = 0;
            if (next.OnTurn) next.PlayTurn(); else next.Click("Game Over");
        }
    }

    /// <summary>A host Hal, waiting for players, with the tournament type and the hands chosen by that
    /// many right clicks.</summary>
    public static GameProcess Host(int port, int tournamentClicks, int handClicks = 0)
    {
        GameProcess host = new GameProcess("Hal", port);
        host.Do("type Hal", "right");
        for (int i = 0; i < tournamentClicks; i++) host.Do("right");
        host.Do("left");
        for (int i = 0; i < handClicks; i++) host.Do("right");
        host.Do("left", "left");
        return host;
    }

    /// <summary>Types the player's name, chooses Join and types this machine's address.</summary>
    public void Join()
    {
        Do("type " + Name, "left", "type 127.0.0.1");
    }

    /// <summary>The host, and the players who join; the host admits each.</summary>
    public static GameProcess[] Tournament(int port, int tournamentClicks, params string[] joiners)
    {
        GameProcess host = Host(port, tournamentClicks);
        GameProcess[] players = new GameProcess[joiners.Length + 1];
        players[0] = host;
        for (int i = 0; i < joiners.Length; i++)
        {
            players[i + 1] = new GameProcess(joiners[i], port);
            players[i + 1].Join();
            host.WaitFor((i + 2) + ". " + joiners[i] + "    - accept this player?");
            host.Click("Yes");
            players[i + 1].WaitFor("You're in!");
        }
        return players;
    }

    /// <summary>The player leaves: his process ends.</summary>
    public void Quit()
    {
        process.StandardInput.Close();
        process.WaitForExit(10000);
    }

    public void Dispose()
    {
        if (!process.HasExited) process.Kill();
        process.Dispose();
    }
}

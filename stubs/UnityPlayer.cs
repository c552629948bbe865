// Stand-in for Unity's player running the game's scene. It loads what the scene would hold (the
// Dodeo component with one object for each scene reference it declares, a NetworkManager whose
// player prefab is MyPlayer), calls Awake and Start, then runs the frame: each line typed on
// standard input is one click or typing that the scene binds to a Dodeo handler, and after it, or
// after a call that arrives over the network, what the screen shows is printed as text.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Mirror;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static class UnityPlayer
{
    public const string Commands = "type TEXT | left | right | tetra | cubic | oc | dodec | ic | cell ROW COL | help | notice";

    public static void Main()
    {
        BlockingCollection<(string, Action)> frames = new BlockingCollection<(string, Action)>();
        NetworkManager.mainLoop = action => frames.Add(("network", action));
        Dodeo dodeo = LoadScene();
        Console.Write(Screen(dodeo, "start"));
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string typed = line;
                frames.Add(("> " + typed, () => Do(dodeo, typed)));
            }
            frames.CompleteAdding();
        }) { IsBackground = true }.Start();
        // A frame runs only when a typed line or a network call arrives. Unlike Unity's player,
        // nothing runs between frames, so no per-frame Update happens.
        foreach ((string after, Action frame) in frames.GetConsumingEnumerable())
        {
            // As Unity's player: an exception is logged and the frames go on.
            try { frame(); }
            catch (Exception e) { Debug.Log(e.InnerException ?? e); }
            Console.Write(Screen(dodeo, after));
        }
    }

    /// <summary>Creates the scene's objects, with the starting state that the scene gives them.</summary>
    public static Dodeo LoadScene()
    {
        new NetworkManager().playerPrefab = typeof(MyPlayer);
        Dodeo dodeo = new Dodeo();
        dodeo.name = "Dodeo";
        FieldInfo[] fields = typeof(Dodeo).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => f.IsPublic || f.GetCustomAttribute<SerializeField>() != null).ToArray();
        foreach (FieldInfo f in fields)
        {
            Type t = f.FieldType;
            if (t == typeof(Button) || t == typeof(Image) || t == typeof(TextMeshProUGUI) || t == typeof(TMP_InputField) || t == typeof(InterstitialAdsButton))
            {
                Component c = (Component)Activator.CreateInstance(t);
                c.name = c.gameObject.name = f.Name;
                f.SetValue(dodeo, c);
            }
        }
        // A button's label is its child: "R01C1Text" under "R01C1", "LeftButtonText" under "LeftButton".
        foreach (FieldInfo f in fields.Where(f => f.FieldType == typeof(TextMeshProUGUI) && f.Name.EndsWith("Text")))
        {
            FieldInfo button = fields.FirstOrDefault(b => b.FieldType == typeof(Button) && b.Name == f.Name.Substring(0, f.Name.Length - 4));
            if (button != null) ((Component)f.GetValue(dodeo)).transform.parent = ((Component)button.GetValue(dodeo)).transform;
        }
        dodeo.LeftButtonText.text = "Player1";
        dodeo.RightButtonText.text = "Help";
        dodeo.inputInfo.text = "enter your name here";
        dodeo.TetraButtonText.text = "t";
        dodeo.CubicButtonText.text = "c";
        dodeo.OcButtonText.text = "o";
        dodeo.DodecButtonText.text = "d";
        dodeo.IcButtonText.text = "i";
        dodeo.Help1Image.gameObject.SetActive(false);
        dodeo.Help2Image.gameObject.SetActive(false);
        dodeo.Help3Image.gameObject.SetActive(false);
        dodeo.HelpButton.gameObject.SetActive(false);
        dodeo.NotificationButton.gameObject.SetActive(false);
        dodeo.Awake();
        dodeo.Start();
        return dodeo;
    }

    /// <summary>Runs one typed line: the click or typing that the scene binds to a Dodeo handler.</summary>
    public static void Do(Dodeo dodeo, string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length == 0 ? "" : words[0];
        Component target = null;
        Action click = null;
        switch (command)
        {
            case "type":
                string text = line.TrimStart().Length > 4 ? line.TrimStart().Substring(5) : "";
                target = dodeo.inputInfo;
                click = () => { dodeo.SelectInfo(); dodeo.inputInfo.text = text; dodeo.EnterInfo(text); };
                break;
            case "left": target = dodeo.LeftButton; click = dodeo.ClickLeftButton; break;
            case "right": target = dodeo.RightButton; click = dodeo.ClickRightButton; break;
            case "tetra": target = dodeo.TetraButton; click = dodeo.HandleTetraClick; break;
            case "cubic": target = dodeo.CubicButton; click = dodeo.HandleCubicClick; break;
            case "oc": target = dodeo.OcButton; click = dodeo.HandleOcClick; break;
            case "dodec": target = dodeo.DodecButton; click = dodeo.HandleDodecClick; break;
            case "ic": target = dodeo.IcButton; click = dodeo.HandleIcClick; break;
            case "help": target = dodeo.HelpButton; click = dodeo.ClickHelpButton; break;
            case "notice": target = dodeo.NotificationButton; click = dodeo.ClickNotificationButton; break;
            case "cell":
                if (words.Length == 3 && int.TryParse(words[1], out int row) && int.TryParse(words[2], out int col) && row >= 1 && row <= 28 && col >= 1 && col <= 5)
                {
                    target = (Component)typeof(Dodeo).GetField($"R{row:00}C{col}").GetValue(dodeo);
                    click = () => typeof(Dodeo).GetMethod($"HandleSpaceClick{row:00}{col}").Invoke(dodeo, null);
                }
                break;
        }
        if (click == null)
            Debug.Log("Unknown command: " + line + " (commands: " + Commands + ")");
        else if (!target.gameObject.activeInHierarchy)
            Debug.Log(target.name + " is not shown; nothing to click");
        else
            click();
    }


    /// <summary>What the screen shows: only the objects that are active.</summary>
    public static string Screen(Dodeo dodeo, string after)
    {
        StringBuilder s = new StringBuilder();
        s.AppendLine("=== " + after + " ===");
        void Text(string label, TextMeshProUGUI t)
        {
            if (t.gameObject.activeInHierarchy && t.text != "")
                s.AppendLine(label + ": " + t.text.Replace("\n", "\n" + new string(' ', label.Length + 2)));
        }
        Text("message", dodeo.textHelp);
        Text("bottom", dodeo.helpBottom);
        if (dodeo.inputInfo.gameObject.activeInHierarchy) s.AppendLine("name box: " + dodeo.inputInfo.text);
        string Label(TextMeshProUGUI t) { return t.gameObject.activeInHierarchy ? "[" + t.text + "]" : "-"; }
        s.AppendLine("left: " + Label(dodeo.LeftButtonText) + "   right: " + Label(dodeo.RightButtonText));
        s.AppendLine("dice: tetra " + Label(dodeo.TetraButtonText) + "  cubic " + Label(dodeo.CubicButtonText) + "  oc " + Label(dodeo.OcButtonText) +
            "  dodec " + Label(dodeo.DodecButtonText) + "  ic " + Label(dodeo.IcButtonText));
        if (dodeo.Help1Image.gameObject.activeInHierarchy) s.AppendLine("help page 1");
        if (dodeo.Help2Image.gameObject.activeInHierarchy) s.AppendLine("help page 2");
        if (dodeo.Help3Image.gameObject.activeInHierarchy) s.AppendLine("help page 3");
        if (dodeo.HelpButton.gameObject.activeInHierarchy) s.AppendLine("help panel: " + dodeo.HelpButtonText.text.Replace("\n", "\n            "));
        if (dodeo.NotificationButton.gameObject.activeInHierarchy) s.AppendLine("notice panel: " + dodeo.NotificationButtonText.text.Replace("\n", "\n              "));
        for (int row = 1; row <= 28; row++)
        {
            string Cell(string name)
            {
                TextMeshProUGUI t = (TextMeshProUGUI)typeof(Dodeo).GetField(name).GetValue(dodeo);
                return t.gameObject.activeInHierarchy ? t.text : "";
            }
            string[] cells = Enumerable.Range(1, 5).Select(col => Cell($"R{row:00}C{col}Text")).ToArray();
            string left = Cell($"R{row:00}L"), right = Cell($"R{row:00}R");
            if (left != "" || right != "" || cells.Any(c => c != ""))
                s.AppendLine($"R{row:00} {left,-9}|" + string.Join("|", cells.Select(c => $"{c,3}")) + "| " + right);
        }
        string p1 = dodeo.P1Total.gameObject.activeInHierarchy ? dodeo.P1Total.text : "", p2 = dodeo.P2Total.gameObject.activeInHierarchy ? dodeo.P2Total.text : "";
        if (p1 != "" || p2 != "") s.AppendLine("totals: " + p1 + "  " + p2);
        return s.AppendLine().ToString();
    }
}

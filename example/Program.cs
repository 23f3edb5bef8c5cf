// Plays Unity's part as the game's host: the build's three scenes, each script wired to its objects
// as its scene file would, and frames run after each command read from standard input.
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

// Start loads Main before the first command; the loop then stops when input ends or a script calls
// Application.Quit.
Host.Start();
for (string line; !Engine.Quit && (line = Console.ReadLine()) != null;)
    Host.Do(line);

public static class Host
{
    /// <summary>
    /// 18 frames of 1/60 s make the 0.3 s that each command is followed by.
    /// </summary>
    const int Frames = 18;
    const float Step = 1f / 60;
    /// <summary>
    /// DeclaredOnly keeps lookups to members written in the script class itself, so MonoBehaviour's
    /// own members are never matched as fields or commands.
    /// </summary>
    const BindingFlags Own = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

    /// <summary>The scene's board script; none in Main, whose menu script is not in this project.</summary>
    public static MonoBehaviour Script { get; private set; }

    static string Scene => Engine.Scenes[Application.loadedLevel].name;

    public static void Start()
    {
        Engine.Reset();
        // The array order is the build index that LoadLevel(int) and loadedLevel use; Main builds
        // no script, so Script is null there.
        Engine.Scenes = new (string, Action)[]
        {
            ("Main", () => Build(null)),
            ("3=3", () => Build(board => board.AddComponent<singleplayer>())),
            ("4=4", () => Build(board => board.AddComponent<level2>())),
        };
        // LoadLevel only marks the scene as pending, and Frame(0) then builds it and runs Start
        // without advancing time.
        Application.LoadLevel(0);
        Engine.Frame(0);
    }

    /// <summary>Carries out one command, runs 0.3 s of frames, then prints the scene.</summary>
    public static void Do(string command)
    {
        var word = command.Trim();
        // A scene name is checked first, so it is never taken as a script method even if one
        // shares the name.
        if (Array.Exists(Engine.Scenes, s => s.name == word))
            Application.LoadLevel(word);
        else if (word == "escape")
            Engine.ReleaseKey(KeyCode.Escape);
        else if (word.StartsWith("click ") && int.TryParse(word.Substring(6), out var cell))
            Click(cell);
        else if (Script?.GetType().GetMethod(word, Own, Type.EmptyTypes) is MethodInfo method)
            method.Invoke(Script, null);
        else
            Console.WriteLine($"no command '{word}' in {Scene}");
        // Frames run even after an unknown command, so coroutines and Update still advance.
        for (int i = 0; i < Frames; i++)
            Engine.Frame(Step);
        Print();
    }

    static void Build(Func<GameObject, MonoBehaviour> addScript)
    {
        new GameObject("StartAppBackPlugin").AddComponent<StartAppBackPlugin>();
        Script = addScript?.Invoke(new GameObject("Board"));
        // Every GameObject or Text field gets a fresh object named after the field. Pieces such as
        // btn3tick, and drawnpanel, start hidden. Cells such as btn3 get a Button so that Click
        // can read interactable.
        foreach (var field in Fields())
        {
            var target = new GameObject(field.Name);
            field.SetValue(Script, field.FieldType == typeof(Text) ? target.AddComponent<Text>() : target);
            if (Regex.IsMatch(field.Name, @"^btn\d+(tick|cross|str|gra)$|^drawnpanel$"))
                target.SetActive(false);
            if (IsCell(field))
                target.AddComponent<Button>();
        }
    }

    static void Click(int cell)
    {
        // "click 5" matches a field named button5 or btn5; the handler is that name plus "click",
        // found ignoring case.
        var field = Fields().FirstOrDefault(f => Regex.IsMatch(f.Name, $"^(button|btn){cell}$"));
        if (field == null)
            Console.WriteLine($"no cell {cell} in {Scene}");
        else if (((GameObject)field.GetValue(Script)).GetComponent<Button>().interactable)
            Script.GetType().GetMethod(field.Name + "click", Own | BindingFlags.IgnoreCase).Invoke(Script, null);
    }

    static void Print()
    {
        Console.WriteLine(Scene);
        // The board is printed as a square: 9 cells give 3 rows of 3, and 16 give 4 rows of 4.
        // With no script there are 0 cells and nothing is printed.
        int cells = Fields().Count(IsCell), width = (int)Math.Sqrt(cells);
        for (int n = 1; n <= cells; n++)
        {
            // A shown tick or str piece prints X, a shown cross or gra piece prints O, and an
            // empty cell prints a dot.
            Console.Write(Shown($"btn{n}tick") || Shown($"btn{n}str") ? 'X' : Shown($"btn{n}cross") || Shown($"btn{n}gra") ? 'O' : '.');
            if (n % width == 0)
                Console.WriteLine();
        }
        Console.WriteLine("panels: " + string.Join(" ", Fields().Where(f => Regex.IsMatch(f.Name, "panel|Panel|panal") && Shown(f.Name)).Select(f => f.Name)));
    }

    static FieldInfo[] Fields() => Script == null ? Array.Empty<FieldInfo>() :
        Script.GetType().GetFields(Own).Where(f => f.FieldType == typeof(GameObject) || f.FieldType == typeof(Text)).ToArray();

    static bool IsCell(FieldInfo field) => Regex.IsMatch(field.Name, @"^(button|btn)\d+$");

    /// <summary>
    /// A name with no public field gives false rather than throwing.
    /// </summary>
    static bool Shown(string field) => Script.GetType().GetField(field)?.GetValue(Script) is GameObject target && target.activeSelf;
}

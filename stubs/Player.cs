// The player: plays the Unity engine's part and is the program's start. It holds the build's scene
// list, loads scenes the way Unity does, runs frames and Invokes, and takes typed lines:
//   Method [arg]        press the button wired to that public method, then run one frame
//   type field [text]   set that InputField's text
//   wait seconds        run frames for that long
// After each line it prints the scene's name and its fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
    public static readonly string[] Scenes = { "0Start", "1Menu", "2TeamNumber", "2TeamPlayers", "2Rounds", "2Timer", "2Skip", "2SelectCategory", "3TeamFirst", "3TeamTurn", "3Category", "3Rules", "3Word", "3PostGame", "3Winner", "3Pick", "FullVersion" };

    static readonly Type[][] Components = {
        new[] { typeof(StartController), typeof(AdmobController) },
        new[] { typeof(MenuController) },
        new[] { typeof(TeamNumberController) },
        new[] { typeof(TeamPlayersController) },
        new[] { typeof(RoundsController) },
        new[] { typeof(TimerController) },
        new[] { typeof(SkipController) },
        new[] { typeof(SelectCategoryController) },
        new[] { typeof(TeamFirstController) },
        new[] { typeof(TeamTurnController) },
        new[] { typeof(CategoryController) },
        new[] { typeof(RulesController) },
        new[] { typeof(WordController) },
        new[] { typeof(PostGameController) },
        new[] { typeof(WinnerController) },
        new[] { typeof(PickController) },
        new[] { typeof(FullVersionController) },
    };

    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static int Current;
    static List<MonoBehaviour> objects = new List<MonoBehaviour>();
    static readonly List<(MonoBehaviour target, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
    static double time;
    static int loads;

    public static void Main()
    {
        Load(0);
        Console.Write(Screen());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + line);
            Console.Write(Play(line));
        }
    }

    // Does one typed line and returns the screen it leaves.
    public static string Play(string line)
    {
        string[] words = line.Trim().Split(' ', 2);
        string rest = words.Length > 1 ? words[1] : "";
        if (words[0] == "type")
        {
            string[] field = rest.Split(' ', 2);
            InputField input = Field(field[0]) as InputField;
            if (input == null)
            {
                Console.WriteLine("no input field " + field[0] + " here");
            }
            else
            {
                input.text = field.Length > 1 ? field[1] : "";
            }
        }
        else if (words[0] == "wait")
        {
            for (int frames = (int)Math.Round(double.Parse(rest) / Time.deltaTime); frames > 0; frames--)
            {
                Frame();
            }
        }
        else if (words[0] != "")
        {
            Press(words[0], rest);
            Frame();
        }
        return Screen();
    }

    static void Press(string name, string arg)
    {
        foreach (MonoBehaviour component in objects)
        {
            MethodInfo method = component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (method != null)
            {
                Call(component, method, method.GetParameters().Length == 1 ? new object[] { arg } : null);
                return;
            }
        }
        Console.WriteLine("no button " + name + " here");
    }

    // Drops the old scene and its pending Invokes, creates the new scene's components with their
    // fields filled as the scene file would, then calls every Awake and every Start.
    public static void Load(int index)
    {
        Type[] types = Components[index];
        int load = ++loads;
        Current = index;
        invokes.Clear();
        SceneLoader loader = new SceneLoader();
        objects = types.Select(type => (MonoBehaviour)Activator.CreateInstance(type)).Append(loader).ToList();
        foreach (MonoBehaviour component in objects)
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.FieldType == typeof(SceneLoader))
                {
                    field.SetValue(component, loader);
                }
                else if (field.FieldType == typeof(Sprite[]))
                {
                    field.SetValue(component, Enumerable.Range(0, 7).Select(i => new Sprite { name = field.Name + "[" + i + "]" }).ToArray());
                }
                else if (field.FieldType.Namespace.StartsWith("UnityEngine"))
                {
                    field.SetValue(component, Activator.CreateInstance(field.FieldType));
                }
            }
        }
        foreach (string step in new[] { "Awake", "Start" })
        {
            foreach (MonoBehaviour component in objects)
            {
                Call(component, component.GetType().GetMethod(step, Members), null);
                if (loads != load)
                {
                    return;
                }
            }
        }
    }

    public static void Schedule(MonoBehaviour target, string method, float seconds)
    {
        invokes.Add((target, method, time + seconds));
    }

    // One frame: every Update, then the Invokes that are due.
    static void Frame()
    {
        time += Time.deltaTime;
        int load = loads;
        foreach (MonoBehaviour component in objects)
        {
            Call(component, component.GetType().GetMethod("Update", Members), null);
            if (loads != load)
            {
                return;
            }
        }
        foreach (var due in invokes.Where(i => i.at <= time).OrderBy(i => i.at).ToList())
        {
            invokes.Remove(due);
            MethodInfo method = due.target.GetType().GetMethod(due.method, Members);
            if (method == null)
            {
                Console.WriteLine("Trying to Invoke method: " + due.target.GetType().Name + "." + due.method + " couldn't be called.");
            }
            Call(due.target, method, null);
            if (loads != load)
            {
                return;
            }
        }
    }

    // An exception is printed, as Unity's console does, and play goes on.
    static void Call(MonoBehaviour target, MethodInfo method, object[] args)
    {
        try
        {
            method?.Invoke(target, args);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
    }

    static object Field(string name)
    {
        return objects.Select(component => component.GetType().GetField(name)?.GetValue(component)).FirstOrDefault(value => value != null);
    }

    // The scene's name, then each Text and InputField's text, each GameObject's shown or hidden and
    // each Image's sprite.
    public static string Screen()
    {
        StringBuilder screen = new StringBuilder("[" + Scenes[Current] + "]\n");
        foreach (MonoBehaviour component in objects)
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                object value = field.GetValue(component);
                string shown = value is Text text ? text.text
                    : value is InputField input ? input.text
                    : value is GameObject gameObject ? (gameObject.activeSelf ? "shown" : "hidden")
                    : value is Image image ? image.sprite?.name ?? "none"
                    : null;
                if (shown != null)
                {
                    screen.Append("  " + field.Name + ": " + shown.Replace("\n", "\\n") + "\n");
                }
            }
        }
        return screen.ToString();
    }
}

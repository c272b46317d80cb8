// The engine player's part, which can't be had outside the engine: the build list of the game's
// scenes, frames of a fixed time, and the player's taps and clicks, read as commands from
// standard input, one a line, on the engine stand-in in stubs/.
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class game
{
    public const float frametime = 0.01f;

    static readonly (string, Type[])[] buildList =
    {
        ("splash", new[] { typeof(splashscript), typeof(AdScript) }),
        ("mainmenu", new[] { typeof(mainmenuload), typeof(mainmenuscript), typeof(musicscript) }),
        ("levelselect", new[] { typeof(levelSelectScript) }),
        ("gamescene", new[] { typeof(spinthewheel) }),
    };

    public static void Main()
    {
        start();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            run(line);
        }
    }

    public static void start()
    {
        loaded(player.start(buildList));
    }

    public static void run(string line)
    {
        var words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            case "wait":
                for (int i = (int)Math.Round(float.Parse(words[1], CultureInfo.InvariantCulture) / frametime); i > 0; i--)
                {
                    frame();
                }
                break;
            case "tap":
                player.tap();
                frame();
                break;
            case "click":
                click(words[1]);
                break;
            case "show":
                show();
                break;
            case "add":
                add(words[1]);
                break;
            default:
                Console.WriteLine("unknown command: " + line);
                break;
        }
    }

    static void frame()
    {
        var scene = player.frame(frametime);
        if (scene != null)
        {
            loaded(scene);
        }
    }

    /// <summary>
    /// Level select's star objects start hidden, as the game's scene has them.
    /// </summary>
    static void loaded(string scene)
    {
        Console.WriteLine("scene " + scene);
        if (scene == "levelselect")
        {
            foreach (var star in Object.FindObjectsOfType<GameObject>().Where(o => Regex.IsMatch(o.name, @"^s\d+st\d$")))
            {
                star.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Clicks the button in the public field of that name of a script of the running scene; the
    /// click is handled in the next frame.
    /// </summary>
    static void click(string name)
    {
        var button = Object.FindObjectsOfType<MonoBehaviour>().Select(s => s.GetType().GetField(name)?.GetValue(s) as Button).FirstOrDefault(b => b != null);
        if (button == null)
        {
            Console.WriteLine("no button " + name);
        }
        else if (!button.gameObject.activeSelf)
        {
            Console.WriteLine(name + " is hidden");
        }
        else
        {
            button.onClick.Invoke();
            frame();
        }
    }

    /// <summary>
    /// Each active object with its text, its sprite and its turn, where it has them.
    /// </summary>
    static void show()
    {
        foreach (var gameObject in Object.FindObjectsOfType<GameObject>())
        {
            var line = gameObject.name;
            TextMeshProUGUI text;
            SpriteRenderer sprite;
            if (gameObject.TryGetComponent(out text))
            {
                line += " text \"" + text.text + "\"";
            }
            if (gameObject.TryGetComponent(out sprite) && sprite.sprite != null)
            {
                line += " sprite " + sprite.sprite.name;
            }
            if (gameObject.transform.eulerAngles.z != 0)
            {
                line += " turn " + gameObject.transform.eulerAngles.z.ToString("F2", CultureInfo.InvariantCulture);
            }
            Console.WriteLine(line);
        }
    }

    static void add(string name)
    {
        var script = typeof(spinthewheel).Assembly.GetType(name);
        if (script == null || !script.IsSubclassOf(typeof(MonoBehaviour)))
        {
            Console.WriteLine("no script " + name);
            return;
        }
        new GameObject(name).AddComponent(script);
    }
}

using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

// The engine's state is static, as the engine's is, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts a fresh game, as example/ starts it, on its own PlayerPrefs file, and reads
/// what the game prints.
/// </summary>
public abstract class gametest : IDisposable
{
    readonly string prefs = Path.Combine(Path.GetTempPath(), "wheelgame-" + Guid.NewGuid() + ".txt");
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter output = new StringWriter();

    protected gametest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        spinthewheel.isGameOver = false;
        GameScript.isGameOver = false;
        Console.SetOut(output);
        game.start();
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }

    protected static void run(params string[] commands)
    {
        foreach (var command in commands)
        {
            game.run(command);
        }
    }

    protected static string scene { get { return SceneManager.GetActiveScene().name; } }

    protected static T find<T>() where T : Object
    {
        return Object.FindObjectsOfType<T>().Single();
    }

    protected static string text(GameObject gameObject)
    {
        return gameObject.GetComponent<TextMeshProUGUI>().text;
    }

    /// <summary>
    /// Past the splash, in the main menu, with the first run's defaults written.
    /// </summary>
    protected static mainmenuscript mainmenu()
    {
        run("wait 2.5");
        return find<mainmenuscript>();
    }

    /// <summary>
    /// Opens the level, unlocked, from level select, and lets its first frames pass.
    /// </summary>
    protected static spinthewheel play(int level)
    {
        mainmenu();
        PlayerPrefs.SetInt("stage" + level + "lock", 0);
        run("click selectlevel", "wait 0.02", "click stage" + level, "wait 0.02");
        return find<spinthewheel>();
    }

    /// <summary>
    /// Taps when the wheels stand at these angles. The tap's own frame turns each of them one
    /// step before it scores, so they are set one step back.
    /// </summary>
    protected static spinthewheel tapat(float wheel, float inner = 0)
    {
        var level = find<spinthewheel>();
        float step = game.frametime * level.spinspeed;
        level.spinwheel.transform.eulerAngles = new Vector3(0, 0, wheel + step);
        level.innerwheel.transform.eulerAngles = new Vector3(0, 0, inner + step);
        run("tap");
        return level;
    }
}

// Stand-in for the Unity engine's player loop, which can't be had outside the engine: the build
// list of scenes, one frame at a time (Start, Update, coroutines, Invoke, scene loads) and a tap.
// These are the only members beyond the engine's own; example/ calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class player
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(MonoBehaviour owner, float at, Action action)> timers = new List<(MonoBehaviour, float, Action)>();
        internal static (string name, Type[] scripts)[] buildList;
        internal static int scene;
        internal static int pending;
        static float now;

        /// <summary>
        /// Starts the game afresh on this build list: reads the saved PlayerPrefs and loads scene 0.
        /// Gives the name of the scene it loaded.
        /// </summary>
        public static string start(params (string name, Type[] scripts)[] scenes)
        {
            foreach (var gameObject in objects.ToArray())
            {
                Object.Destroy(gameObject);
            }
            timers.Clear();
            now = 0;
            Input.tapped = false;
            buildList = scenes;
            PlayerPrefs.load();
            return load(0);
        }

        /// <summary>
        /// The player taps the screen in the next frame.
        /// </summary>
        public static void tap()
        {
            Input.tapped = true;
        }

        /// <summary>
        /// One frame of that many seconds. Gives the name of the scene loaded at its end, else null.
        /// </summary>
        public static string frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            now += deltaTime;
            var scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
            foreach (var script in scripts)
            {
                if (!script.started && live(script))
                {
                    script.started = true;
                    script.call("Start");
                }
            }
            foreach (var script in scripts)
            {
                if (script.started && live(script))
                {
                    script.call("Update");
                }
            }
            var due = timers.Where(t => t.at <= now).ToArray();
            timers.RemoveAll(t => t.at <= now);
            foreach (var timer in due)
            {
                if (timer.owner != null)
                {
                    timer.action();
                }
            }
            Input.tapped = false;
            if (pending < 0)
            {
                return null;
            }
            return load(pending);
        }

        static bool live(MonoBehaviour script)
        {
            return script != null && script.gameObject.activeSelf;
        }

        internal static void later(MonoBehaviour owner, float time, Action action)
        {
            timers.Add((owner, now + time, action));
        }

        /// <summary>
        /// Runs a coroutine to its next yield; a WaitForSeconds resumes it after that much time,
        /// anything else in the next frame.
        /// </summary>
        internal static void resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                var wait = routine.Current as WaitForSeconds;
                later(owner, wait == null ? 0 : wait.seconds, () => resume(owner, routine));
            }
        }

        /// <summary>
        /// Objects not kept by DontDestroyOnLoad go; the scene's scripts are made, each on its own
        /// GameObject.
        /// </summary>
        static string load(int index)
        {
            pending = -1;
            foreach (var gameObject in objects.Where(o => !o.kept).ToArray())
            {
                Object.Destroy(gameObject);
            }
            scene = index;
            foreach (var script in buildList[index].scripts)
            {
                new GameObject(script.Name).AddComponent(script);
            }
            return buildList[index].name;
        }
    }
}

// Stand-in for the Unity engine's scene manager (namespace UnityEngine.SceneManagement), which
// can't be had outside the engine: a load switches scenes at the end of the frame (player.cs).
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
        public string name;
    }

    public static class SceneManager
    {
        /// <summary>
        /// A name that is not in the build list logs the engine's error and changes nothing.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            int index = Array.FindIndex(player.buildList, s => s.name == sceneName);
            if (index < 0)
            {
                Console.WriteLine("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return;
            }
            LoadScene(index);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            player.pending = sceneBuildIndex;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = player.scene, name = player.buildList[player.scene].name };
        }
    }
}

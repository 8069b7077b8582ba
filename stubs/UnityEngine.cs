// Plain stand-in for the Unity engine, which does not run here: only the members that the code calls.
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void Invoke(string methodName, float time)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Runs on a pool thread, not Unity's main thread.
            Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(_ => method.Invoke(this, null));
        }
    }

    public class GameObject
    {
        /// <summary>
        /// False at first here; new Unity GameObjects start active.
        /// </summary>
        public bool active;

        public void SetActive(bool value) => active = value;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name; }

    public static class SceneManager
    {
        static Scene activeScene = new Scene { name = "Main" };

        public static event Action<Scene> sceneLoaded;

        public static Scene GetActiveScene() => activeScene;

        public static void LoadScene(string sceneName)
        {
            activeScene = new Scene { name = sceneName };
            sceneLoaded?.Invoke(activeScene);
        }
    }
}

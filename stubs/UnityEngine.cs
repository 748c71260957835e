// Stand-in for the Unity engine: only the members this project calls. No physics or rendering.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
        public static float Distance(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z).magnitude;
    }

    public class Transform { public Vector3 position; }

    public class Collision { public Vector3 relativeVelocity; }

    public class MonoBehaviour { public GameObject gameObject; }

    public class GameObject(string name)
    {
        public string name = name, tag;
        public bool activeSelf = true;
        public Transform transform = new();
        List<MonoBehaviour> scripts = new();

        public void SetActive(bool value) => activeSelf = value;
        public bool CompareTag(string tag) => this.tag == tag;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            scripts.Add(new T { gameObject = this });
            return (T)scripts[^1];
        }

        /// <summary>
        /// Unlike Unity, which by default logs an error when no script on the object has the
        /// method, this stub skips silently.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in scripts)
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, value == null ? null : new[] { value });
        }
    }

    public static class Time { public static float timeScale = 1f; }

    public static class Application
    {
        public static int quitCount;
        public static void Quit() { quitCount++; Debug.Log("Application quit"); }
    }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        /// <summary>
        /// Unlike Unity, no objects are replaced here; only the name is recorded.
        /// </summary>
        public static void LoadScene(string sceneName) { loadedScene = sceneName; Debug.Log("Scene loaded: " + sceneName); }
    }
}

namespace TMPro { }
namespace UnityEngine.UI { }

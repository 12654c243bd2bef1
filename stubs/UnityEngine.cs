// Stand-in for the Unity engine: the few members the scripts call, printing what the engine would show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Does nothing here, unlike Unity, which keeps the object across scene loads.
    /// </summary>
    public class Object { public static void DontDestroyOnLoad(Object target) { } }

    public class GameObject : Object
    {
        readonly List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value) => Console.WriteLine("SetActive: " + value);

        public void SendMessage(string methodName) => components.ForEach(component => component.GetType()
            .GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(component, null));
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    /// <summary>
    /// Runs the whole coroutine at once, unlike Unity, which steps it over frames.
    /// </summary>
    public class MonoBehaviour : Component { public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } } }
    public class Transform : Component { }
    public class SpriteRenderer : Component { public bool flipX; }
    public class Animator : Component { public void SetBool(string name, bool value) => Console.WriteLine($"Animator {name}: {value}"); }
    /// <summary>
    /// Blocks the thread here, unlike Unity, where it only tells a coroutine when to resume.
    /// </summary>
    public class WaitForSeconds { public WaitForSeconds(float seconds) => System.Threading.Thread.Sleep((int)(seconds * 1000)); }

    public struct Vector2 { public float x, y; public static readonly Vector2 left = new() { x = -1 }, right = new() { x = 1 }; }

    public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
    public static class Application { public static void Quit() => Environment.Exit(0); }
    public static class PlayerPrefs { public static void SetInt(string key, int value) => Console.WriteLine($"PlayerPrefs {key}: {value}"); }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => LoadScene(sceneBuildIndex.ToString());
        public static void LoadScene(string sceneName) => Console.WriteLine("Scene loaded: " + sceneName);
    }
}

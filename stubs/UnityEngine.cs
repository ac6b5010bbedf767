// Stand-in for the Unity engine: the members that Butonlar and the start call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static List<Object> live = new();
        public string name;
        public Object() { live.Add(this); }
        public static T FindObjectOfType<T>() => live.OfType<T>().FirstOrDefault();
        public static implicit operator bool(Object o) => o != null;
    }

    public class GameObject : Object
    {
        public GameObject(string name) { this.name = name; }
        public static GameObject Find(string name) => live.OfType<GameObject>().FirstOrDefault(g => g.name == name);
        /// <summary>
        /// The component is not attached to this object, unlike Unity, where it becomes part of the
        /// GameObject.
        /// </summary>
        public T AddComponent<T>() where T : Behaviour, new() { T c = new T(); c.SendMessage("Awake"); return c; }
    }

    public class Behaviour : Object
    {
        public bool enabled = true;
        /// <summary>
        /// Only this component is searched, and a missing method is silently skipped, unlike Unity,
        /// which reaches every script on the object and logs an error when none has the method.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class MonoBehaviour : Behaviour { }

    public class Canvas : Behaviour { }

    public static class PlayerPrefs
    {
        static Dictionary<string, object> prefs = new();
        public static bool HasKey(string key) => prefs.ContainsKey(key);
        /// <summary>
        /// A missing key throws here, unlike Unity, which returns 0.
        /// </summary>
        public static int GetInt(string key) => (int)prefs[key];
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static float GetFloat(string key) => (float)prefs[key];
        public static void SetFloat(string key, float value) => prefs[key] = value;
        public static void DeleteAll() => prefs.Clear();
    }

    public static class AudioListener { public static float volume = 1; }

    public static class Time { public static float timeScale = 1; }

    public static class Application
    {
        public static int loadedLevel;
        public static bool isLoadingLevel;
        public static string loadedLevelName => "Level" + loadedLevel;
        public static void LoadLevel(int level) { loadedLevel = level; isLoadingLevel = true; }
        public static void Quit() => Console.WriteLine("Quit");
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }
}

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour { public float value; }

    public class Toggle : MonoBehaviour { public bool isOn; }
}

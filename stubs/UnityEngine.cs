// Stand-in for the Unity engine: only the members that src/ calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // No scene is ever unloaded here, so there is nothing to keep alive.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object { }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; } = new GameObject();

        // Calls the named method, private ones too, as the engine calls Awake, Start and Update.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, null);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => values[key] = value;
    }
}

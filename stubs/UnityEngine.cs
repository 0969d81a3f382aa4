// A plain stand-in for the Unity engine, which is not rebuilt: only what these scripts use.
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Does nothing in this stub, whereas Unity keeps the target alive across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        public string tag;
        public bool activeSelf = true;
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            foreach (FieldInfo field in typeof(T).GetFields())
                if (field.FieldType == typeof(Events.UnityEvent))
                    field.SetValue(component, new Events.UnityEvent());
            typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class Component : Object { public GameObject gameObject; }
    public class Transform : Component { }
    public class Collider : Component { }

    public class MonoBehaviour : Component
    {
        public void Invoke(string methodName, float time)
        {
            // Runs the method on a thread-pool thread and finds only public methods, unlike Unity,
            // which calls it on the main thread and also accepts private ones.
            Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(_ => GetType().GetMethod(methodName).Invoke(this, null));
        }
    }

    public static class Application { public static string persistentDataPath = System.IO.Path.GetTempPath(); }
    public static class Debug { public static void LogError(object message) { Console.Error.WriteLine(message); } }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        event Action listeners;
        public void AddListener(Action call) { listeners += call; }
        public void Invoke() { listeners?.Invoke(); }
    }

    public class UnityEvent<T0> { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        public static void LoadScene(string sceneName) { loadedScene = sceneName; }
    }
}

namespace UnityEngine.UI { }

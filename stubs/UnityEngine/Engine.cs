// A plain stand-in for the Unity engine: the frame that the start runs, time, screen, input, files,
// resources and scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>Runs the frames of the scene that is loaded.</summary>
    public static class Engine
    {
        internal static List<GameObject> objects = new List<GameObject>();
        static List<IEnumerator> coroutines = new List<IEnumerator>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        internal static AsyncOperation loading;

        internal static void Clear()
        {
            objects.Clear();
            coroutines.Clear();
            touching.Clear();
            loading = null;
        }

        /// <summary>A scene load that is allowed, triggers, Start then Update, then one step of each coroutine.</summary>
        public static void Frame()
        {
            if (loading != null && loading.allowSceneActivation)
            {
                AsyncOperation done = loading;
                SceneManager.LoadScene(done.sceneName);
                done.isDone = true;
            }
            Triggers();
            var behaviours = Object.FindObjectsOfType<MonoBehaviour>();
            foreach (MonoBehaviour b in behaviours.Where(b => !b.started && b.enabled))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (MonoBehaviour b in behaviours)
                Call(b, "Update");
            foreach (IEnumerator routine in coroutines.ToList())
            {
                if (!(routine.Current is AsyncOperation op && !op.isDone) && !Step(routine))
                    coroutines.Remove(routine);
            }
        }

        internal static void StartCoroutine(IEnumerator routine)
        {
            if (Step(routine))
                coroutines.Add(routine);
        }

        static bool Step(IEnumerator routine)
        {
            try
            {
                return routine.MoveNext();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        static void Triggers()
        {
            var colliders = Object.FindObjectsOfType<BoxCollider>().Where(c => c.enabled).ToList();
            foreach (BoxCollider trigger in colliders.Where(c => c.isTrigger))
            {
                foreach (BoxCollider other in colliders.Where(c => c.gameObject != trigger.gameObject))
                {
                    bool now = trigger.Overlaps(other);
                    if (now != touching.Contains((trigger, other)))
                    {
                        if (now)
                            touching.Add((trigger, other));
                        else
                            touching.Remove((trigger, other));
                        foreach (MonoBehaviour b in trigger.gameObject.components.OfType<MonoBehaviour>())
                            Call(b, now ? "OnTriggerEnter" : "OnTriggerExit", other);
                    }
                }
            }
        }

        // Like Unity, calls the message whether it is public or private, prints what a script
        // throws and goes on.
        static void Call(MonoBehaviour b, string message, params object[] args)
        {
            if (!b.enabled || !b.gameObject.activeInHierarchy)
                return;
            try
            {
                b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(b, args);
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
            }
        }
    }

    public static class Time
    {
        public static float deltaTime => 1f / 60;
    }

    public static class Screen
    {
        public static int width => 1920;
        public static int height => 1080;
    }

    /// <summary>The start sets the mouse; a press lasts the one frame it runs.</summary>
    public static class Input
    {
        public static Vector3 mousePosition { get; set; }
        public static bool leftButtonDown { get; set; }

        public static bool GetMouseButtonDown(int button) => button == 0 && leftButtonDown;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        static string path;

        /// <summary>~/.config/unity3d/OfficeTour unless the start or a test points it elsewhere.</summary>
        public static string persistentDataPath
        {
            get => path ?? (path = Directory.CreateDirectory(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "unity3d", "OfficeTour")).FullName);
            set => path = value;
        }
    }

    /// <summary>Loads from the Resources folder beside the program's files.</summary>
    public static class Resources
    {
        public static Object Load(string path, Type systemTypeInstance)
        {
            string folder = Path.Combine(AppContext.BaseDirectory, "Resources");
            if (!Directory.Exists(folder) || Directory.GetFiles(folder, path + ".*").Length == 0)
                return null;
            if (systemTypeInstance == typeof(Sprite))
                return new Sprite { name = path };
            return systemTypeInstance == typeof(GameObject) ? new GameObject(path, false) : null;
        }

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
    }

    public class AsyncOperation
    {
        internal string sceneName;
        public bool allowSceneActivation { get; set; } = true;
        public bool isDone { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The start registers how each scene is built, in place of Unity's scene files.</summary>
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();

        public static void Register(string sceneName, Action build) => scenes[sceneName] = build;

        /// <summary>The old scene's objects go and the new scene starts on the next frame.</summary>
        public static void LoadScene(string sceneName)
        {
            Engine.Clear();
            scenes[sceneName]();
        }

        /// <summary>Activates on the first frame that allowSceneActivation is true.</summary>
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            return Engine.loading = new AsyncOperation { sceneName = sceneName };
        }
    }
}

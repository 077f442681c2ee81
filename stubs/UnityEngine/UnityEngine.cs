// A plain stand-in for the Unity engine, not Unity: it draws nothing and has no physics. It holds
// only the members the game's scripts call, and the engine's own part that the host drives (Engine):
// the build settings, the frame and the scene loads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        bool destroyed;

        public string name { get; set; }

        /// <summary>
        /// A destroyed object is gone from Find and its scripts stop running.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                Engine.objects.Remove(gameObject);
                foreach (Component component in gameObject.components)
                {
                    component.destroyed = true;
                }
            }
        }

        public static implicit operator bool(Object obj)
        {
            return obj is not null && !obj.destroyed;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public Transform transform { get; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script)
            {
                Engine.scripts.Add(script);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.name == name);
        }

        /// <summary>
        /// Calls the method by name, private or not, on each of this object's scripts; value is
        /// passed when the method takes one.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components.ToArray())
            {
                Engine.Call(component, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
    }

    /// <summary>
    /// No parents here, so position and localPosition are one.
    /// </summary>
    public class Transform : Component
    {
        public Vector3 position { get; set; }

        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }
    }

    public class Collider : Component
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin
    {
        public GUIStyle box = new GUIStyle();
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();

        /// <summary>
        /// The boxes drawn this frame, for the host to show.
        /// </summary>
        public static readonly List<(Rect rect, string text)> boxes = new List<(Rect, string)>();

        public static void Box(Rect position, string text)
        {
            boxes.Add((position, text));
        }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
    }

    /// <summary>
    /// Reads the axes and keys that the host holds.
    /// </summary>
    public static class Input
    {
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static readonly HashSet<string> keys = new HashSet<string>();

        public static float GetAxis(string axisName)
        {
            return axes.GetValueOrDefault(axisName);
        }

        public static bool GetKey(string name)
        {
            return keys.Contains(name);
        }
    }

    public static class Application
    {
        /// <summary>
        /// Set by Quit; the host ends when it sees it.
        /// </summary>
        public static bool hasQuit;

        public static void Quit()
        {
            hasQuit = true;
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// The engine's own part, driven by the host: the build settings, the frame and the scene loads.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// The build settings: each scene's name and the layout of what it holds, by build index.
        /// </summary>
        public static readonly List<(string name, Action layout)> scenes = new List<(string, Action)>();

        /// <summary>
        /// The live objects, in the order they were made.
        /// </summary>
        public static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>
        /// Build index of the loaded scene.
        /// </summary>
        public static int scene;

        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static (int index, bool single)? pending;

        /// <summary>
        /// A Single load removes every object of the old scene; then the new one is laid out.
        /// </summary>
        public static void Load(int index, bool single = true)
        {
            if (single)
            {
                foreach (GameObject gameObject in objects.ToArray())
                {
                    Object.Destroy(gameObject);
                }
                scene = index;
            }
            scenes[index].layout();
        }

        /// <summary>
        /// Start once on each script before its first Update, then Update, LateUpdate and OnGUI on
        /// every live script; a load asked for during the frame is carried out at its end.
        /// </summary>
        public static void Frame()
        {
            GUI.boxes.Clear();
            scripts.RemoveAll(s => !s);
            foreach (MonoBehaviour script in scripts.ToArray())
            {
                if (script && !script.started)
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
            }
            foreach (string method in new[] { "Update", "LateUpdate", "OnGUI" })
            {
                foreach (MonoBehaviour script in scripts.ToArray())
                {
                    if (script && script.started)
                    {
                        Call(script, method, null);
                    }
                }
            }
            if (pending is (int index, bool single))
            {
                pending = null;
                Load(index, single);
            }
        }

        /// <summary>
        /// Calls a script's method by name through reflection, as Unity does for its private
        /// messages.
        /// </summary>
        internal static void Call(Component target, string method, object value)
        {
            MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
            {
                info.Invoke(target, info.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.pending = (sceneBuildIndex, true);
        }

        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            int index = Engine.scenes.FindIndex(s => s.name == sceneName);
            if (index < 0)
            {
                throw new ArgumentException("Scene '" + sceneName + "' is not in the build settings");
            }
            Engine.pending = (index, mode == LoadSceneMode.Single);
        }
    }
}

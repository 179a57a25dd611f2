// Stand-in for the Unity engine's player loop and services: not the engine. Engine is the part
// the host (example/) drives: it registers a builder for each scene, feeds the pointer and runs
// frames. Time, Input, Screen, Camera, Physics2D, PlayerPrefs, SceneManager, Application and
// Random hold only the members the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// One frame of game time at a time scale of 1. A multiple of 1/32 s, so the scripts'
        /// countdowns add up without rounding.
        /// </summary>
        public const float FrameStep = 3f / 32f;

        internal struct Pending
        {
            public MonoBehaviour target;
            public string method;
            public double due;
        }

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        internal static double now;
        internal static int sceneToLoad = -1;
        static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static Vector3 pointer;
        static bool pressed;
        static bool wasPressed;

        /// <summary>The objects of the current scene, in the order they were made.</summary>
        public static IReadOnlyList<GameObject> Objects
        {
            get { return scene; }
        }

        /// <summary>Registers the builder that creates the scene of a build index.</summary>
        public static void AddScene(int buildIndex, Action build)
        {
            builders[buildIndex] = build;
        }

        /// <summary>Takes an object and its children out of the scene: a prefab, whose own scripts never run.</summary>
        public static void Prefab(GameObject root)
        {
            root.asset = true;
            scene.Remove(root);
            foreach (Transform child in root.transform.children)
                Prefab(child.gameObject);
        }

        /// <summary>Where the pointer is from the next frame on, in pixels, and whether it is pressed.</summary>
        public static void SetPointer(Vector3 position, bool down)
        {
            pointer = position;
            pressed = down;
        }

        /// <summary>
        /// Runs one frame: Start once for each behaviour before its first Update, then Update, then
        /// the Invoke calls that are due. Destroy and LoadScene take effect at its end, calling
        /// OnDestroy on each behaviour that woke.
        /// </summary>
        public static void Frame()
        {
            Time.deltaTime = FrameStep * Time.timeScale;
            now += Time.deltaTime;
            Input.mousePosition = pointer;
            Input.down = pressed && !wasPressed;
            Input.up = !pressed && wasPressed;
            Input.held = pressed;
            wasPressed = pressed;

            var behaviours = new List<MonoBehaviour>();
            foreach (GameObject go in scene.ToArray())
            {
                foreach (Component part in go.components)
                {
                    if (part is MonoBehaviour behaviour)
                        behaviours.Add(behaviour);
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Runs(behaviour) && !behaviour.started)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (Runs(behaviour) && behaviour.started)
                    Call(behaviour, "Update");
            }
            while (true)
            {
                int next = -1;
                for (int i = 0; i < invokes.Count; i++)
                {
                    if (invokes[i].due <= now + 1e-6 && (next < 0 || invokes[i].due < invokes[next].due))
                        next = i;
                }
                if (next < 0)
                    break;
                Pending call = invokes[next];
                invokes.RemoveAt(next);
                Call(call.target, call.method);
            }
            EndOfFrame();
        }

        static bool Runs(MonoBehaviour behaviour)
        {
            return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
        }

        static void EndOfFrame()
        {
            Object[] dying = doomed.ToArray();
            doomed.Clear();
            foreach (Object obj in dying)
                Kill(obj);
            if (sceneToLoad >= 0)
            {
                int index = sceneToLoad;
                sceneToLoad = -1;
                foreach (GameObject go in scene.ToArray())
                    Kill(go);
                scene.Clear();
                invokes.Clear();
                builders[index]();
            }
        }

        static void Kill(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject go)
            {
                scene.Remove(go);
                foreach (Component part in go.components.ToArray())
                {
                    part.destroyed = true;
                    Ended(part);
                }
                foreach (Transform child in go.transform.children.ToArray())
                    Kill(child.gameObject);
                if (go.transform.parentTransform != null)
                    go.transform.parentTransform.children.Remove(go.transform);
            }
            else if (obj is Component part)
            {
                part.gameObject.components.Remove(part);
                Ended(part);
            }
            invokes.RemoveAll(p => p.target.destroyed);
        }

        static void Ended(Component part)
        {
            if (part is MonoBehaviour behaviour && behaviour.awoken)
                Call(behaviour, "OnDestroy");
        }

        internal static void Awake(MonoBehaviour behaviour)
        {
            behaviour.awoken = true;
            Call(behaviour, "Awake");
        }

        /// <summary>Runs Awake for every behaviour of the object and its children that is now active.</summary>
        internal static void Wake(GameObject go)
        {
            if (go.asset || !go.activeInHierarchy)
                return;
            foreach (Component part in go.components.ToArray())
            {
                if (part is MonoBehaviour behaviour && !behaviour.awoken)
                    Awake(behaviour);
            }
            foreach (Transform child in go.transform.children.ToArray())
                Wake(child.gameObject);
        }

        static void Call(MonoBehaviour target, string method)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, method), out MethodInfo info))
            {
                info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                methods[(type, method)] = info;
            }
            if (info == null)
                return;
            try
            {
                info.Invoke(target, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        /// <summary>Global: it survives scene loads.</summary>
        public static float timeScale = 1f;
    }

    public static class Input
    {
        internal static bool down;
        internal static bool held;
        internal static bool up;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }

        /// <summary>True on the down frame, false on the up frame.</summary>
        public static bool GetMouseButton(int button)
        {
            return button == 0 && held;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }
    }

    /// <summary>A portrait phone.</summary>
    public static class Screen
    {
        public static int width
        {
            get { return 1080; }
        }

        public static int height
        {
            get { return 1920; }
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>Half the height of the view, in world units.</summary>
        public float orthographicSize = 5f;

        /// <summary>The scene's camera.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.scene)
                {
                    Camera camera = go.GetComponent<Camera>();
                    if (camera != null && camera.enabled && go.activeInHierarchy)
                        return camera;
                }
                return null;
            }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unit = orthographicSize * 2f / Screen.height;
            Vector3 at = transform.position;
            return new Vector3(at.x + (position.x - Screen.width / 2f) * unit, at.y + (position.y - Screen.height / 2f) * unit, at.z + position.z);
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }

        public static implicit operator bool(RaycastHit2D hit)
        {
            return hit.collider != null;
        }
    }

    public static class Physics2D
    {
        /// <summary>Hits the active 2D box collider that contains the point.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            foreach (GameObject go in Engine.scene)
            {
                BoxCollider2D box = go.GetComponent<BoxCollider2D>();
                if (box != null && box.enabled && go.activeInHierarchy)
                {
                    Vector3 at = go.transform.position;
                    if (Mathf.Abs(origin.x - at.x) <= box.size.x / 2 && Mathf.Abs(origin.y - at.y) <= box.size.y / 2)
                        return new RaycastHit2D { collider = box };
                }
            }
            return new RaycastHit2D();
        }
    }

    /// <summary>Held in memory for the run, across scene loads.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("open url: " + url);
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>The maximum is excluded.</summary>
        public static int Range(int min, int max)
        {
            return min < max ? generator.Next(min, max) : min;
        }
    }

    public static class Mathf
    {
        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// At the end of the frame every object of the current scene is destroyed and the host's
        /// builder for that build index makes the new one. Static fields stay.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.sceneToLoad = sceneBuildIndex;
        }
    }
}

// Stand-in for the Unity engine's player loop (Unity is the host and is not rebuilt): the host (the
// example or a test) builds a scene in code and calls Engine.Step once a frame. A frame runs as
// Unity runs one: input, physics triggers, pending Start calls (in the order the components woke),
// FixedUpdate, Update, due Invoke calls, LateUpdate, then the frame's destroys. Also Time, Input,
// Debug, PlayerPrefs, Screen and Random.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Component> awoken = new List<Component>();
        static readonly HashSet<Component> started = new HashSet<Component>();
        static readonly List<(Object target, float at)> destroys = new List<(Object, float)>();
        static readonly List<(MonoBehaviour target, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        static bool mouseHeld, mouseWasHeld;

        /// <summary>Every line the engine's log printed, oldest first.</summary>
        public static readonly List<string> Log = new List<string>();

        /// <summary>Empties the scene, the clock, the screen and input state, the log and PlayerPrefs.</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects) { g.destroyed = true; g.components.ForEach(c => c.destroyed = true); }
            objects.Clear(); awoken.Clear(); started.Clear(); destroys.Clear(); invokes.Clear(); touching.Clear();
            Time.time = 0f; Time.deltaTime = 0f; Time.timeScale = 1f; Screen.sleepTimeout = SleepTimeout.SystemSetting;
            mouseHeld = mouseWasHeld = false; Input.mousePosition = Vector3.zero;
            Log.Clear(); PlayerPrefs.values.Clear();
        }

        /// <summary>Where the pointer is and whether the left button is held, from the next frame on.</summary>
        public static void SetMouse(Vector3 position, bool held)
        {
            Input.mousePosition = position;
            mouseHeld = held;
        }

        /// <summary>Runs one frame that lasts the given real seconds.</summary>
        public static void Step(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Input.down = mouseHeld && !mouseWasHeld;
            Input.up = !mouseHeld && mouseWasHeld;
            Input.held = mouseWasHeld = mouseHeld;

            Triggers();
            List<Behaviour> running = Running();
            foreach (Behaviour b in awoken.OfType<Behaviour>().Where(b => running.Contains(b) && !started.Contains(b)).ToList())
            {
                started.Add(b);
                Send(b, "Start");
            }
            foreach (Behaviour b in Running().Where(started.Contains)) SendIfRunning(b, "FixedUpdate");
            foreach (Behaviour b in Running().Where(started.Contains)) SendIfRunning(b, "Update");
            foreach (var call in invokes.Where(i => i.at <= Time.time).ToList())
            {
                invokes.Remove(call);
                if (call.target) Send(call.target, call.method);
            }
            foreach (Behaviour b in Running().Where(started.Contains)) SendIfRunning(b, "LateUpdate");
            foreach (var d in destroys.Where(d => d.at <= Time.time).ToList())
            {
                destroys.Remove(d);
                DestroyNow(d.target);
            }
        }

        internal static IEnumerable<GameObject> Live() { return objects.Where(g => !g.destroyed).ToList(); }

        static List<Behaviour> Running()
        {
            return Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>())
                .Where(b => !b.destroyed && b.enabled).ToList();
        }

        /// <summary>Skips a behaviour that an earlier one in the same pass disabled, deactivated or destroyed.</summary>
        static void SendIfRunning(Behaviour b, string method)
        {
            if (!b.destroyed && b.enabled && b.gameObject.activeInHierarchy) Send(b, method);
        }

        internal static bool Awoken(Component c) { return awoken.Contains(c); }

        /// <summary>Awake, then OnEnable, as when a component first finds itself on an active object.</summary>
        internal static void Wake(Component c)
        {
            if (!awoken.Contains(c))
            {
                awoken.Add(c);
                Send(c, "Awake");
            }
            if (c is Behaviour b && b.enabled && !c.destroyed) Send(c, "OnEnable");
        }

        internal static void ActivationChanged(GameObject g, bool nowActive)
        {
            foreach (Transform t in Hierarchy(g.transform).Where(t => ActiveUpTo(t, g)))
                foreach (Component c in t.gameObject.components.ToList())
                {
                    if (nowActive) Wake(c);
                    else if (c is Behaviour b && b.enabled && awoken.Contains(c)) Send(c, "OnDisable");
                }
        }

        /// <summary>Whether every object from t up to, not including, g is itself active.</summary>
        static bool ActiveUpTo(Transform t, GameObject g)
        {
            return t.gameObject == g || (t.gameObject.activeSelf && ActiveUpTo(t.parent, g));
        }

        static IEnumerable<Transform> Hierarchy(Transform t)
        {
            yield return t;
            foreach (Transform child in t)
                foreach (Transform d in Hierarchy(child)) yield return d;
        }

        internal static void QueueDestroy(Object target, float delay) { destroys.Add((target, Time.time + delay)); }

        static void DestroyNow(Object target)
        {
            if (target.destroyed) return;
            if (target is GameObject g)
            {
                foreach (Transform t in Hierarchy(g.transform).Reverse().ToList())
                {
                    foreach (Component c in t.gameObject.components.ToList()) DestroyNow(c);
                    t.gameObject.destroyed = true;
                }
                return;
            }
            var comp = (Component)target;
            if (comp is Behaviour b && b.enabled && comp.gameObject.activeInHierarchy && awoken.Contains(comp)) Send(comp, "OnDisable");
            if (awoken.Contains(comp)) Send(comp, "OnDestroy");
            comp.destroyed = true;
        }

        internal static void Invoke(MonoBehaviour target, string method, float delay) { invokes.Add((target, method, Time.time + delay)); }

        /// <summary>Calls the named method, public or not, on every live component of the object that has it.</summary>
        internal static void Send(GameObject g, string method, params object[] args)
        {
            foreach (Component c in g.components.ToList()) if (!c.destroyed) Send(c, method, args);
        }

        internal static void Send(Component c, string method, params object[] args)
        {
            for (Type t = c.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m == null) continue;
                try { m.Invoke(c, args); }
                catch (TargetInvocationException e) { Debug.Log(e.InnerException); }
                return;
            }
        }

        /// <summary>OnTriggerEnter2D, OnTriggerStay2D and OnTriggerExit2D for pairs of boxes, one a trigger, that begin, keep or stop overlapping.</summary>
        static void Triggers()
        {
            List<Collider2D> boxes = Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Collider2D>())
                .Where(c => !c.destroyed && c.enabled).ToList();
            var now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if ((boxes[i].isTrigger || boxes[j].isTrigger) && boxes[i].Overlaps(boxes[j])) now.Add((boxes[i], boxes[j]));
            foreach (var pair in now) Pair(pair, touching.Contains(pair) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
            foreach (var pair in touching.Where(p => !now.Contains(p))) Pair(pair, "OnTriggerExit2D");
            touching = now;
        }

        static void Pair((Collider2D a, Collider2D b) p, string message)
        {
            if (p.a) Send(p.a.gameObject, message, p.b);
            if (p.b) Send(p.b.gameObject, message, p.a);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Input
    {
        internal static bool held, down, up;

        public static Vector3 mousePosition { get; internal set; }

        /// <summary>Only the left button (0) is played by the host.</summary>
        public static bool GetMouseButton(int button) { return button == 0 && held; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            string line = message == null ? "Null" : message.ToString();
            Engine.Log.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>Pauses the editor; a built player, as here, ignores it.</summary>
        public static void Break() { }
    }

    /// <summary>Kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out int v) ? v : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        public static int sleepTimeout = SleepTimeout.SystemSetting;
        public static int width = 1280;
        public static int height = 720;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>From min to max, both included.</summary>
        public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }

        /// <summary>From min included to max excluded; min when they are equal.</summary>
        public static int Range(int min, int max) { return max > min ? source.Next(min, max) : min; }
    }
}

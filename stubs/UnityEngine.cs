// Stand-in for the Unity engine (UnityEngine), which is a host program and is not rebuilt here.
// It holds only the members that the scripts in src/ call, plus PlayerLoop, the host's handle that
// starts the scene, runs frames on its own clock and delivers messages. GameObjects carry
// components and an active state, coroutines wait on that clock, and there is no renderer, no input
// and no physics: the art is a blank placeholder and a raycast hits nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 down => new Vector3(0, -1, 0);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public class Object
    {
        public string name;
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) PlayerLoop.Remove(go);
            else if (obj is Component c && c.gameObject != null) c.gameObject.components.Remove(c);
            if (obj != null) obj.destroyed = true;
        }

        /// <summary>A copy of a GameObject and of its components, placed in the scene.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            var source = original is Component oc ? oc.gameObject : original as GameObject;
            var copy = new GameObject(source.name + "(Clone)");
            copy.activeSelf = source.activeSelf;
            copy.components.Clear();
            foreach (var c in source.components)
            {
                var clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour mb) mb.ResetState();
                copy.components.Add(clone);
            }
            copy.transform.localPosition = position;
            PlayerLoop.Awaken(copy);
            return original is Component ? copy.components[source.components.IndexOf((Component)original)] : copy;
        }

        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        public bool activeSelf { get; internal set; } = true;
        public Transform transform => (Transform)components[0];

        public GameObject(string name = "GameObject", bool inScene = true)
        {
            this.name = name;
            components.Add(new Transform { gameObject = this });
            if (inScene) PlayerLoop.Add(this);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>Showing an inactive object runs OnEnable on its scripts; hiding it stops their coroutines.</summary>
        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            foreach (var mb in components.OfType<MonoBehaviour>().ToList())
            {
                if (value) { PlayerLoop.Awaken(mb); if (mb.enabled) mb.Call("OnEnable"); }
                else { mb.StopAllCoroutines(); if (mb.awake && mb.enabled) mb.Call("OnDisable"); }
            }
        }

        /// <summary>Calls the named method on every script of this object; true when one had it.</summary>
        public bool SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var mb in components.OfType<MonoBehaviour>().ToList())
                received |= mb.Call(methodName, value == null ? new object[0] : new[] { value });
            return received;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
        internal new object MemberwiseClone() => base.MemberwiseClone();
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;
        public Transform parent;
        public void Translate(Vector3 translation) => localPosition = localPosition + translation;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal string name;
        internal double resumeAt;
        internal int resumeFrame;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awake, started;
        internal List<Coroutine> coroutines = new List<Coroutine>();
        internal List<(string method, double next, float rate)> invokes = new List<(string, double, float)>();

        internal void ResetState()
        {
            awake = started = false;
            coroutines = new List<Coroutine>();
            invokes = new List<(string, double, float)>();
        }

        public Coroutine StartCoroutine(IEnumerator routine) => Begin(routine, null);

        public Coroutine StartCoroutine(string methodName)
        {
            var m = PlayerLoop.Find(GetType(), methodName);
            return Begin((IEnumerator)PlayerLoop.Invoke(m, this, new object[0]), methodName);
        }

        public void StopCoroutine(string methodName) => coroutines.RemoveAll(c => c.name == methodName);

        public void StopAllCoroutines() => coroutines.Clear();

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            invokes.Add((methodName, Time.clock + time, repeatRate));

        Coroutine Begin(IEnumerator routine, string name)
        {
            var c = new Coroutine { routine = routine, name = name };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        // Runs the coroutine up to its next yield and notes when it may go on.
        internal void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch { coroutines.Remove(c); throw; }
            if (!more) { coroutines.Remove(c); return; }
            // A WaitForSeconds resumes on the first frame at or past its time, anything else on the next frame.
            c.resumeAt = Time.clock + (c.routine.Current is WaitForSeconds w ? w.seconds : 0);
            c.resumeFrame = Time.frameCount + 1;
        }

        /// <summary>Calls a method by name, public or not, with or without the given arguments.</summary>
        internal bool Call(string methodName, params object[] args)
        {
            var m = PlayerLoop.Find(GetType(), methodName, args.Length);
            if (m == null && args.Length > 0) m = PlayerLoop.Find(GetType(), methodName, 0);
            if (m == null) return false;
            var result = PlayerLoop.Invoke(m, this, m.GetParameters().Length == 0 ? new object[0] : args);
            if (result is IEnumerator e) Begin(e, null);
            return true;
        }
    }

    public static class Time
    {
        internal static double clock;
        internal static int frameCount;
        public static float time => (float)clock;
        public static float deltaTime { get; internal set; }
    }

    /// <summary>
    /// The host's side of the engine: the scene's objects, their lifecycle calls by name and the
    /// frame loop on the stand-in's own clock.
    /// </summary>
    public static class PlayerLoop
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        static bool loaded;

        public static IReadOnlyList<GameObject> Objects => scene;

        internal static void Add(GameObject go) => scene.Add(go);
        internal static void Remove(GameObject go) => scene.Remove(go);

        /// <summary>Empties the scene and sets the clock back to zero.</summary>
        public static void Clear()
        {
            scene.Clear();
            loaded = false;
            Time.clock = 0;
            Time.frameCount = 0;
            Time.deltaTime = 0;
        }

        /// <summary>Loads the scene as built: Awake, then OnEnable, then Start on every active script.</summary>
        public static void Load()
        {
            loaded = true;
            foreach (var go in scene.ToList()) Awaken(go);
            foreach (var mb in Scripts()) StartOnce(mb);
        }

        internal static void Awaken(GameObject go)
        {
            foreach (var mb in go.components.OfType<MonoBehaviour>().ToList())
                if (go.activeSelf && !mb.awake) { Awaken(mb); if (mb.enabled) mb.Call("OnEnable"); }
        }

        internal static void Awaken(MonoBehaviour mb)
        {
            if (!loaded || mb.awake) return;
            mb.awake = true;
            mb.Call("Awake");
        }

        static void StartOnce(MonoBehaviour mb)
        {
            if (mb.started || !mb.awake) return;
            mb.started = true;
            mb.Call("Start");
        }

        static List<MonoBehaviour> Scripts() =>
            scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.enabled).ToList();

        /// <summary>One frame: Start for new scripts, Update, due InvokeRepeating calls, then the coroutines.</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.clock += deltaTime;
            Time.frameCount++;
            foreach (var mb in Scripts()) StartOnce(mb);
            foreach (var mb in Scripts()) if (!mb.destroyed && mb.gameObject.activeSelf) mb.Call("Update");
            foreach (var mb in scene.Where(g => g.activeSelf).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
            {
                for (int i = 0; i < mb.invokes.Count; i++)
                {
                    var (method, next, rate) = mb.invokes[i];
                    if (next > Time.clock + 1e-6) continue;
                    mb.invokes[i] = (method, next + rate, rate);
                    mb.Call(method);
                }
                foreach (var c in mb.coroutines.ToList())
                    if (mb.coroutines.Contains(c) && c.resumeFrame <= Time.frameCount && c.resumeAt <= Time.clock + 1e-6 && mb.gameObject.activeSelf) mb.Step(c);
            }
        }

        /// <summary>Sends a message to every active object, as a button's click or the OS does; true when one answered.</summary>
        public static bool SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var go in scene.Where(g => g.activeSelf).ToList()) received |= go.SendMessage(methodName, value);
            return received;
        }

        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        internal static MethodInfo Find(Type type, string name, int parameters = 0)
        {
            if (methods.TryGetValue((type, name, parameters), out var found)) return found;
            for (var t = type; t != null && found == null; t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
            return methods[(type, name, parameters)] = found;
        }

        internal static object Invoke(MethodInfo m, object target, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }
    }

    /// <summary>Saved values: strings and ints, with Unity's answers for a missing key ("" and 0).</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key) => values.TryGetValue(key, out var v) && v is string s ? s : "";
        public static void SetString(string key, string value) => values[key] = value;
        public static int GetInt(string key) => values.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void DeleteAll() => values.Clear();

        /// <summary>Reads a save written by Save: one key a line, "key=i:number" or "key=s:text".</summary>
        public static void Load(string path)
        {
            DeleteAll();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq < 0 || line.Length < eq + 3) continue;
                string key = line.Substring(0, eq), text = line.Substring(eq + 3);
                if (line[eq + 1] == 'i') values[key] = int.Parse(text, CultureInfo.InvariantCulture);
                else values[key] = text;
            }
        }

        public static void Save(string path) =>
            File.WriteAllLines(path, values.OrderBy(p => p.Key, StringComparer.Ordinal)
                .Select(p => p.Key + "=" + (p.Value is int i ? "i:" + i.ToString(CultureInfo.InvariantCulture) : "s:" + p.Value)));
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();
        /// <summary>An int from min up to, not including, max.</summary>
        public static int Range(int min, int max) => max <= min ? min : source.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Diagnostics.Trace.WriteLine(message);
    }

    public class Sprite : Object
    {
    }

    /// <summary>The art under Resources is missing: every load answers a blank placeholder.</summary>
    public static class Resources
    {
        public static Object Load(string path) => new GameObject(path, inScene: false);
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
    }

    public static class Input
    {
        public static Vector3 mousePosition => Vector3.zero;
    }

    public class Camera : Behaviour
    {
        public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = position };
    }

    /// <summary>There are no colliders here, so a ray hits nothing.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }

    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    /// <summary>A curve through its keys, straight between them and flat past the ends.</summary>
    public class AnimationCurve
    {
        readonly Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys.OrderBy(k => k.time).ToArray(); }

        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0;
            if (time <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
                if (time <= keys[i].time)
                {
                    var a = keys[i - 1]; var b = keys[i];
                    return a.value + (b.value - a.value) * (time - a.time) / (b.time - a.time);
                }
            return keys[keys.Length - 1].value;
        }
    }
}

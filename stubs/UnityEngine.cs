// Stand-in for the Unity 4 engine (UnityEngine.dll), which is not on these machines and is not rebuilt:
// the members the game's scripts, the example host and the tests call, run as Unity runs them,
// with no renderer, physics or sound device. StandIn is the host's own entry, no Unity name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class StandIn
    {
        public static readonly List<GameObject> scene = new List<GameObject>();
        public static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static (string name, Action build)[] buildList;
        internal static int level = -1, frames;
        internal static bool loading;

        public static void Launch(params (string name, Action build)[] scenes)
        {
            buildList = scenes;
            level = 0;
            Load();
        }

        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / Time.deltaTime); i > 0; i--)
                Frame();
        }

        public static void Frame()
        {
            frames++;
            Time.time += Time.deltaTime;
            var behaviours = scene.Where(g => g.isActive && !g.destroyed).SelectMany(g => g.components).Where(c => c.awake).ToArray();
            foreach (var b in behaviours.Where(b => !b.started))
            {
                b.started = true;
                var routine = b.Call("Start") as IEnumerator;
                if (routine != null)
                    ((MonoBehaviour)b).StartCoroutine(routine);
            }
            foreach (var b in behaviours)
                b.Call("FixedUpdate");
            foreach (var b in behaviours)
                b.Call("Update");
            foreach (var c in coroutines.ToArray())
                if (!c.done && !c.owner.gameObject.destroyed && c.Ready())
                    c.Step();
            coroutines.RemoveAll(c => c.done || c.owner.gameObject.destroyed);
            scene.RemoveAll(g => g.destroyed);
            if (level >= 0)
                Load();
        }

        static void Load()
        {
            foreach (var g in scene.Where(g => !g.kept))
                g.destroyed = true;
            scene.RemoveAll(g => g.destroyed);
            Application.loadedLevel = level;
            Application.loadedLevelName = buildList[level].name;
            level = -1;
            loading = true;
            buildList[Application.loadedLevel].build();
            loading = false;
            foreach (var g in scene.ToArray())
                g.Wake();
        }
    }

    public class Object
    {
        public string name;

        /// <summary>
        /// Takes only a GameObject here; passing a component throws an InvalidCastException, unlike
        /// Unity, which removes just that component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            ((GameObject)obj).destroyed = true;
        }

        /// <summary>
        /// Accepts only a GameObject, unlike Unity, where a component may also be passed and its
        /// whole object is cloned.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            var source = (GameObject)original;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, isActive = source.isActive };
            copy.transform.position = source.transform.position;
            foreach (var c in source.components.Skip(1))
            {
                var clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                clone.awake = clone.started = false;
                copy.components.Add(clone);
            }
            copy.Wake();
            return copy;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).kept = true;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal bool isActive = true, destroyed, kept;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            StandIn.scene.Add(this);
        }

        public bool active
        {
            get { return isActive; }
            set { SetActive(value); }
        }

        public void SetActive(bool value)
        {
            isActive = value;
            Wake();
        }

        internal void Wake()
        {
            if (!isActive || StandIn.loading)
                return;
            foreach (var c in components.Where(c => !c.awake).ToArray())
            {
                c.awake = true;
                c.Call("Awake");
                c.GetType().GetMethod("Main")?.Invoke(c, null);
            }
        }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            Wake();
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// A method that no component has is skipped silently here, while Unity by default logs an
        /// error for a message with no receiver.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var c in components.ToArray())
                c.Call(methodName);
        }

        public void SendMessage(string methodName, object value)
        {
            foreach (var c in components.ToArray())
                c.Call(methodName, value);
        }

        public static GameObject Find(string name)
        {
            return StandIn.scene.FirstOrDefault(g => g.isActive && g.name == name);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return StandIn.scene.Where(g => g.isActive && g.tag == tag).ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awake, started;

        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }

        internal object Call(string methodName, params object[] args)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method == null ? null : method.Invoke(this, args);
        }
    }

    public class MonoBehaviour : Component
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            c.Step();
            StandIn.coroutines.Add(c);
            return c;
        }

        public Coroutine StartCoroutine_Auto(IEnumerator routine)
        {
            return StartCoroutine(routine);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            StartCoroutine(Repeat(methodName, time, repeatRate)).invoke = true;
        }

        IEnumerator Repeat(string methodName, float time, float repeatRate)
        {
            yield return new WaitForSeconds(time);
            while (true)
            {
                Call(methodName);
                yield return new WaitForSeconds(repeatRate);
            }
        }

        public void CancelInvoke()
        {
            foreach (var c in StandIn.coroutines.Where(c => c.owner == this && c.invoke))
                c.done = true;
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done, invoke;
        object waiting;
        float until;
        int frame;

        internal void Step()
        {
            done = !routine.MoveNext();
            waiting = done ? null : routine.Current;
            frame = StandIn.frames;
            if (waiting is WaitForSeconds)
                until = Time.time + ((WaitForSeconds)waiting).seconds;
        }

        internal bool Ready()
        {
            if (StandIn.frames == frame)
                return false;
            if (waiting is WaitForSeconds)
                return Time.time >= until;
            return !(waiting is Coroutine) || ((Coroutine)waiting).done;
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;

        /// <summary>
        /// Adds the offset in world space and ignores rotation, unlike Unity, whose default moves
        /// along the object's own axes.
        /// </summary>
        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }

        public void Rotate(Vector3 eulerAngles)
        {
            this.eulerAngles = this.eulerAngles + eulerAngles;
        }
    }

    public class Collider2D : Component
    {
    }

    public class AudioSource : Component
    {
        public bool isPlaying;

        /// <summary>
        /// isPlaying stays true here after Play, unlike Unity, where it turns false once the clip
        /// ends.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
        }
    }

    public struct Vector2
    {
        public float x, y;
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

        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }
        public static Vector3 forward { get { return new Vector3(0, 0, 1); } }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator -(Vector3 a)
        {
            return a * -1;
        }

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0, 1);
            return a * (1 - t) + b * t;
        }
    }

    public static class Mathf
    {
        public static float Min(float a, float b)
        {
            return Math.Min(a, b);
        }

        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }

        /// <summary>
        /// Uses exact Math.Exp where Unity uses a polynomial approximation. It also lacks Unity's
        /// maximum speed limit and overshoot check, so results differ slightly.
        /// </summary>
        public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
        {
            float omega = 2f / smoothTime, change = current - target;
            float carried = (currentVelocity + omega * change) * Time.deltaTime;
            float decay = (float)Math.Exp(-omega * Time.deltaTime);
            currentVelocity = (currentVelocity - omega * carried) * decay;
            return target + (change + carried) * decay;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 seconds per frame, unlike Unity, where deltaTime varies with each frame's
        /// length.
        /// </summary>
        public static float deltaTime { get { return 0.02f; } }
        public static float time { get; internal set; }
    }

    public static class Application
    {
        public static int loadedLevel;
        public static string loadedLevelName;

        public static void LoadLevel(int index)
        {
            StandIn.level = index;
        }

        public static void LoadLevel(string name)
        {
            // An unknown name gives index -1, which loads nothing and reports nothing; Unity logs
            // an error instead.
            LoadLevel(Array.FindIndex(StandIn.buildList, s => s.name == name));
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Held in memory only, so values are lost when the process ends, unlike Unity, which saves
        /// them to disk.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Resources
    {
        /// <summary>
        /// Ignores the type argument, unlike Unity, which returns only an asset of that type.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            return StandIn.resources.GetValueOrDefault(path);
        }
    }
}

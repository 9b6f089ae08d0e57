// Stand-in for the engine (UnityEngine, UnityEngine.SceneManagement): the frame loop, messages,
// coroutines, level loading, trigger physics, raycasts, input, screen and the state-only parts the
// scripts touch. It is not the engine and it draws nothing. The host (the start and the tests) uses
// SceneManager.builder, SceneManager.LoadScene, SceneManager.Step, Input.touches and Input.SetAxis.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static AsyncOperation pendingLoad;
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Host: builds the objects of the level with the given name.</summary>
        public static Action<string> builder;

        /// <summary>Host: replaces the scene's objects with the ones the builder makes for that level.</summary>
        public static void LoadScene(string sceneName)
        {
            // Unity's LoadScene finishes in the next frame. This stub instead destroys every
            // object and calls the builder at once, before returning.
            pendingLoad = null;
            pendingDestroy.Clear();
            foreach (GameObject o in objects.ToList()) Kill(o);
            coroutines.Clear();
            Physics.touching.Clear();
            Application.loadedLevelName = sceneName;
            builder?.Invoke(sceneName);
        }

        /// <summary>Host: runs one frame of the given length.</summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.now += deltaTime;
            Time.frameCount++;
            Physics.Simulate();
            foreach (MonoBehaviour b in Running()) if (!b.started) { b.started = true; Send(b, "Start"); }
            foreach (MonoBehaviour b in Running()) Send(b, "Update");
            foreach (Coroutine c in coroutines.ToList())
            {
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) coroutines.Remove(c);
                else if (c.frame < Time.frameCount && Time.now + 1e-6 >= c.wakeAt && !Resume(c)) coroutines.Remove(c);
            }
            foreach (MonoBehaviour b in Running()) Send(b, "OnGUI");
            foreach (Object o in pendingDestroy.ToList()) Kill(o);
            pendingDestroy.Clear();
            if (pendingLoad != null)
            {
                AsyncOperation load = pendingLoad;
                pendingLoad = null;
                LoadScene(load.sceneName);
                load.isDone = true;
            }
        }

        static bool Resume(Coroutine c)
        {
            try { return c.Advance(); }
            catch (Exception e) { Console.Error.WriteLine(e); return false; }
        }

        static void Kill(Object o)
        {
            if (o.destroyed) return;
            if (o is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToList()) Kill(child.gameObject);
                foreach (Component c in go.components) c.destroyed = true;
                go.transform.parent?.children.Remove(go.transform);
                objects.Remove(go);
            }
            else if (o is Transform t) { Kill(t.gameObject); return; }
            else if (o is Component c) c.gameObject.components.Remove(c);
            o.destroyed = true;
        }

        internal static List<MonoBehaviour> Running() => objects.Where(o => o.activeInHierarchy)
            .SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled && !b.destroyed).ToList();

        /// <summary>Calls the message of that name on the script, public or not; an IEnumerator one runs as a coroutine.</summary>
        internal static void Send(MonoBehaviour target, string message, params object[] args)
        {
            if (target.destroyed) return;
            Type type = target.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
                messages[(type, message)] = method;
            }
            if (method == null) return;
            try
            {
                if (method.Invoke(target, args) is IEnumerator routine) target.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
        }
    }
}

namespace UnityEngine
{
    public static class Time
    {
        internal static double now;
        public static float time => (float)now;
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        /// <summary>Host: the touches of the current frame.</summary>
        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount => touches.Length;
        public static Touch GetTouch(int index) => touches[index];

        /// <summary>Host: sets an axis that GetAxis reads.</summary>
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;
        /// <summary>
        /// An axis that was never set gives 0 in this stub, unlike Unity, which throws
        /// ArgumentException for an axis not defined in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1136;
        public static int height { get; private set; } = 640;
        public static int sleepTimeout { get; set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // The fullscreen argument is ignored in this stub, while Unity switches the window to
            // or from full screen.
            Screen.width = width;
            Screen.height = height;
        }
    }

    public class AsyncOperation
    {
        internal string sceneName;
        public bool isDone { get; internal set; }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = string.Empty;

        /// <summary>A folder of this machine's; the host may point it elsewhere.</summary>
        public static string persistentDataPath { get; set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Game");

        public static event Action quitting;
        public static event Action<string> urlOpened;

        /// <summary>The level loads at the end of the frame.</summary>
        public static void LoadLevel(string name) => LoadLevelAsync(name);

        public static AsyncOperation LoadLevelAsync(string name) =>
            SceneManager.pendingLoad = new AsyncOperation { sceneName = name };

        /// <summary>
        /// Only raises quitting. Unlike in Unity, the process keeps running, so the host's loop
        /// watches for the event to stop.
        /// </summary>
        public static void Quit() => quitting?.Invoke();
        /// <summary>
        /// Opens nothing, unlike Unity, which hands the URL to the system; it only raises
        /// urlOpened.
        /// </summary>
        public static void OpenURL(string url) => urlOpened?.Invoke(url);
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
        public float distance;
    }

    public static class Physics
    {
        internal static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        /// <summary>The nearest enabled collider on an active object that the ray meets.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            // Every collider is tested as the axis-aligned world box around it, capsules and
            // rotated boxes included, whereas Unity tests the true shapes.
            hit = default;
            foreach (Collider c in Live())
            {
                c.Bounds(out Vector3 min, out Vector3 max);
                if (Enter(ray, min, max, out float t) && (hit.collider == null || t < hit.distance))
                    hit = new RaycastHit { collider = c, distance = t, point = ray.origin + ray.direction * t };
            }
            return hit.collider != null;
        }

        static bool Enter(Ray ray, Vector3 min, Vector3 max, out float t)
        {
            float near = 0, far = float.MaxValue;
            float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
            float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
            for (int i = 0; i < 3; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f) { if (o[i] < lo[i] || o[i] > hi[i]) { t = 0; return false; } continue; }
                float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
                near = Math.Max(near, Math.Min(a, b));
                far = Math.Min(far, Math.Max(a, b));
            }
            t = near;
            return near <= far;
        }

        static List<Collider> Live() => SceneManager.objects.Where(o => o.activeInHierarchy)
            .SelectMany(o => o.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();

        /// <summary>Overlapping pairs where one is a trigger send OnTriggerEnter, Stay and Exit to both objects' scripts.</summary>
        internal static void Simulate()
        {
            // In this stub, any overlapping pair with a trigger gets messages. Unity sends trigger
            // events only when at least one of the two colliders has a Rigidbody.
            List<Collider> live = Live();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    Collider a = live[i], b = live[j];
                    if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && !SameBody(a, b) && Overlap(a, b)) now.Add((a, b));
                }
            foreach ((Collider a, Collider b) in touching.Where(p => !now.Contains(p)).ToList())
                if (live.Contains(a) && live.Contains(b)) Tell(a, b, "OnTriggerExit");
            foreach ((Collider a, Collider b) in now) Tell(a, b, touching.Contains((a, b)) ? "OnTriggerStay" : "OnTriggerEnter");
            touching = now;
        }

        static bool SameBody(Collider a, Collider b)
        {
            Rigidbody ra = a.attachedRigidbody;
            return ra != null && ra == b.attachedRigidbody;
        }

        static bool Overlap(Collider a, Collider b)
        {
            a.Bounds(out Vector3 amin, out Vector3 amax);
            b.Bounds(out Vector3 bmin, out Vector3 bmax);
            return amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y && amin.z <= bmax.z && bmin.z <= amax.z;
        }

        static void Tell(Collider a, Collider b, string message)
        {
            // Disabled scripts are skipped here, unlike Unity, which sends trigger messages to
            // disabled MonoBehaviours too.
            foreach (MonoBehaviour s in a.gameObject.components.OfType<MonoBehaviour>().Where(s => s.enabled).ToList()) SceneManager.Send(s, message, b);
            foreach (MonoBehaviour s in b.gameObject.components.OfType<MonoBehaviour>().Where(s => s.enabled).ToList()) SceneManager.Send(s, message, a);
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Vector3 center;

        public Rigidbody attachedRigidbody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.parent)
                    if (t.GetComponent<Rigidbody>() is Rigidbody r) return r;
                return null;
            }
        }

        internal virtual Vector3 Size => Vector3.one;

        /// <summary>The world box around the collider.</summary>
        internal void Bounds(out Vector3 min, out Vector3 max)
        {
            min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
            max = -min;
            Vector3 half = Size / 2;
            for (int i = 0; i < 8; i++)
            {
                var corner = new Vector3((i & 1) == 0 ? -half.x : half.x, (i & 2) == 0 ? -half.y : half.y, (i & 4) == 0 ? -half.z : half.z);
                Vector3 w = transform.TransformPoint(center + corner);
                min = new Vector3(Math.Min(min.x, w.x), Math.Min(min.y, w.y), Math.Min(min.z, w.z));
                max = new Vector3(Math.Max(max.x, w.x), Math.Max(max.y, w.y), Math.Max(max.z, w.z));
            }
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 Size => size;
    }

    public class CapsuleCollider : Collider
    {
        public float height = 2;
        public float radius = 0.5f;
        internal override Vector3 Size => new Vector3(2 * radius, Math.Max(height, 2 * radius), 2 * radius);
    }

    public class Rigidbody : Component
    {
        public float mass = 1;
        /// <summary>
        /// AddForce below changes velocity at once by a fixed 0.02 s step, while Unity applies the
        /// force during the next physics step using Time.fixedDeltaTime. This stub moves no body
        /// and applies no gravity.
        /// </summary>
        public Vector3 velocity;

        /// <summary>A force over one physics step of 0.02 s changes the velocity.</summary>
        public void AddForce(Vector3 force) => velocity += force / mass * 0.02f;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;

        public static Camera main => Cameras().FirstOrDefault(c => c.tag == "MainCamera");
        public static Camera[] allCameras => Cameras().ToArray();

        static IEnumerable<Camera> Cameras() => SceneManager.objects.Where(o => o.activeInHierarchy)
            .SelectMany(o => o.components.OfType<Camera>()).Where(c => c.enabled && !c.destroyed);

        public bool orthographic;
        public float orthographicSize = 5;

        // Half the view's height at depth 1, or in world units when orthographic.
        float Tan => orthographic ? orthographicSize : (float)Math.Tan(fieldOfView * Math.PI / 360);
        float Aspect => (float)Screen.width / Screen.height;

        public Ray ScreenPointToRay(Vector3 point)
        {
            float x = (point.x / Screen.width * 2 - 1) * Tan * Aspect, y = (point.y / Screen.height * 2 - 1) * Tan;
            return orthographic ? new Ray(transform.TransformPoint(new Vector3(x, y, 0)), transform.forward)
                : new Ray(transform.position, transform.rotation * new Vector3(x, y, 1));
        }

        /// <summary>Pixels from the bottom left; z is the depth in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float depth = orthographic ? 1 : local.z;
            return new Vector3((local.x / (depth * Tan * Aspect) + 1) / 2 * Screen.width,
                (local.y / (depth * Tan) + 1) / 2 * Screen.height, local.z);
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, int> integers = new Dictionary<string, int>();
        public float speed = 1;

        internal override void Cloned() => integers = new Dictionary<string, int>(integers);
        public void SetInteger(string name, int value) => integers[name] = value;
        public int GetInteger(string name) => integers.TryGetValue(name, out int v) ? v : 0;
    }

    public class AudioSource : Behaviour
    {
        public float pitch = 1;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// In this stub, isPlaying stays true until Stop, whereas in Unity it turns false once a
        /// non-looping clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

        public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
        public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out Vector2 v) ? v : Vector2.zero;
        public Vector2 mainTextureOffset { get => GetTextureOffset("_MainTex"); set => SetTextureOffset("_MainTex", value); }
    }

    public class Renderer : Component
    {
        /// <summary>
        /// On the first read of material, this gets a new blank Material, unlike Unity, which gives
        /// an instance copied from the shared material.
        /// </summary>
        Material own;
        public bool enabled = true;

        internal override void Cloned() => own = null;

        /// <summary>This renderer's own copy of its material.</summary>
        public Material material => own ??= new Material();
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public bool flipY;
    }

    public class TextMesh : Component
    {
        public string text = string.Empty;
    }

    public enum LightShadows { None, Hard, Soft }

    public class Light : Behaviour
    {
        public LightShadows shadows;
    }
}

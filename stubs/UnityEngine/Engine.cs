// Stand-in for the Unity engine (a host that no package registry serves): the frame loop, time, input,
// screen, camera, raycasts, resources, scenes, and blank components for art, audio and effects.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    // What the Unity player does each frame: start new behaviours, call their Update, advance time and input.
    public static class Host
    {
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (var b in Scene.objects.ToArray().Where(o => o.activeInHierarchy)
                         .SelectMany(o => o.GetComponentsInChildren<Behaviour>().Where(c => c.gameObject == o)).ToArray())
            {
                if (b.destroyed || !b.enabled) continue;
                if (!b.started) { b.started = true; b.Message("Start"); }
                b.Message("Update");
            }
            Input.EndFrame();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    public enum KeyCode { None, I, L, O, P, Escape }

    public static class Input
    {
        static bool held, wasHeld;
        static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static Vector3 mousePosition { get; private set; }

        // The host's pointer and keys for the coming frame.
        public static void SetPointer(Vector2 position, bool pressed) { mousePosition = position; held = pressed; }
        public static void PressKey(KeyCode key) => keysDown.Add(key);

        /// <summary>
        /// Only button 0 is ever held here; Unity also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButton(int button) => button == 0 && held;
        public static bool GetMouseButtonDown(int button) => button == 0 && held && !wasHeld;
        public static bool GetMouseButtonUp(int button) => button == 0 && !held && wasHeld;
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
        internal static void EndFrame() { wasHeld = held; keysDown.Clear(); }
    }

    public static class Screen
    {
        /// <summary>
        /// These sizes are fixed and writable here; in Unity they report the real window size.
        /// </summary>
        public static int width = 1920;
        public static int height = 1080;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView = 60;
        public RenderTexture targetTexture;

        public static Camera main
        {
            get
            {
                // The camera is found by name here, and its object is made when missing, where
                // Unity picks the camera by its MainCamera tag and gives null when there is none.
                var go = Scene.objects.FirstOrDefault(o => o.name == "Main Camera");
                if (go == null) go = new GameObject("Main Camera");
                return go.GetComponent<Camera>();
            }
        }

        float Focal => Screen.height * 0.5f / (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);

        public Ray ScreenPointToRay(Vector3 p)
        {
            var local = new Vector3(p.x - Screen.width * 0.5f, p.y - Screen.height * 0.5f, Focal);
            return new Ray(transform.position, transform.TransformDirection(local));
        }

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            var l = transform.InverseTransformDirection(world - transform.position);
            float f = Focal / l.z;
            return new Vector3(l.x * f + Screen.width * 0.5f, l.y * f + Screen.height * 0.5f, l.z);
        }
    }

    public struct RaycastHit
    {
        public Transform transform;
        public Vector3 point;
        public float distance;
    }

    public static class Physics
    {
        // Every active object whose box the ray passes through, the nearest first. At the same distance
        // an empty (the scene's markers, named emp... or Empty...) lies beneath what is placed on it, and
        // what a level has moved lies within the still box that it was moved onto.
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = ~0)
        {
            var hits = new List<RaycastHit>();
            foreach (var o in Scene.objects)
                if (o.activeInHierarchy && (layerMask & (1 << o.layer)) != 0 && o.Hit(ray, out float d) && d <= maxDistance)
                    hits.Add(new RaycastHit { transform = o.transform, distance = d, point = ray.origin + ray.direction * d });
            // distances that differ only by rounding (under a ten-thousandth) count as the same
            var nearest = hits.OrderBy(h => h.distance).ToList();
            return hits.OrderBy(h => nearest.First(n => h.distance - n.distance < 1e-4f).distance).ThenBy(h => h.transform.name.StartsWith("emp") || h.transform.name.StartsWith("Empty"))
                .ThenBy(h => h.transform.position != h.transform.gameObject.home).ToArray();
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = ~0)
        {
            var hits = RaycastAll(ray, maxDistance, layerMask);
            hitInfo = hits.FirstOrDefault();
            return hits.Length > 0;
        }
    }

    public struct LayerMask
    {
        static readonly List<string> names = new List<string> { "Default" };
        public static int NameToLayer(string name)
        {
            // An unknown name is added as a new layer here, where Unity gives -1.
            if (!names.Contains(name)) names.Add(name);
            return names.IndexOf(name);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
        public static void DrawRay(Vector3 start, Vector3 dir) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration = 0) { }
    }

    public static class Application
    {
        public static string persistentDataPath =>
            Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH") ??
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game");
    }

    // Art and audio are not in this stand-in: a load gives a blank asset of the asked name, made once per path.
    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        // Untyped: what lies under Audio/ is a clip, anything else a prefab (an object kept out of the scene).
        public static Object Load(string path)
        {
            if (path.Replace('\\', '/').StartsWith("Audio/")) return Load<AudioClip>(path);
            if (!loaded.TryGetValue(path, out var o))
            {
                var prefab = new GameObject(Path.GetFileName(path));
                UnityEngine.Scene.objects.Remove(prefab);
                loaded[path] = o = prefab;
            }
            return o;
        }
        public static T Load<T>(string path) where T : Object, new()
        {
            // As in the untyped Load, a path always gives an asset here, where Unity gives null
            // when no asset is found.
            if (!loaded.TryGetValue(path, out var o)) loaded[path] = o = new T { name = Path.GetFileName(path) };
            return (T)o;
        }
    }

    public class AudioClip : Object { public float length; }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1, pitch = 1, spatialBlend, minDistance = 1, maxDistance = 500;
        public bool loop, playOnAwake, mute;
        public float time;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Playing here only sets the flag, which stays true until Stop or Pause; in Unity it turns
        /// false when a clip that does not loop ends, and PlayOneShot, empty here, plays the clip.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void Pause() => isPlaying = false;
        public void PlayOneShot(AudioClip clip, float volume = 1) { }
    }

    public class Shader : Object
    {
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Texture : Object { }

    public class RenderTexture : Texture
    {
        public int width, height, depth;
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public bool Create() => true;
        public void Release() { }
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Color color = Color.white;
        public Texture mainTexture;
        public Shader shader;
        public Material() { }
        public Material(Shader shader) { this.shader = shader; }
        /// <summary>
        /// Copies only shader and color, where Unity copies all of the source's properties.
        /// </summary>
        public Material(Material source) { shader = source.shader; color = source.color; }
        public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
        public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var v) ? v : Vector2.zero;
        public void SetColor(string name, Color value) => colors[name] = value;
    }

    public static class RenderSettings
    {
        public static Color fogColor;
        public static Material skybox = new Material();
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        Material mat;
        public Material material { get => mat ??= new Material(); set => mat = value; }
        /// <summary>
        /// Both names give one material here; in Unity, material gives the renderer its own copy
        /// while sharedMaterial gives the shared asset.
        /// </summary>
        public Material sharedMaterial { get => material; set => material = value; }
    }

    public class MeshRenderer : Renderer { }

    public class LineRenderer : Renderer
    {
        Vector3[] points = new Vector3[2];
        public float startWidth, endWidth;
        public int positionCount { get => points.Length; set => Array.Resize(ref points, value); }
        public void SetPosition(int i, Vector3 p) => points[i] = p;
        public Vector3 GetPosition(int i) => points[i];
    }

    public class Collider : Component { public bool enabled = true; }
    public class MeshCollider : Collider { public bool convex; }

    public enum ParticleSystemStopBehavior { StopEmittingAndClear, StopEmitting }

    public class ParticleSystem : Component
    {
        public struct MainModule { public bool loop, prewarm; public float simulationSpeed; }
        public MainModule main;
        public bool isPlaying { get; private set; }
        public bool isEmitting { get; private set; }
        public bool isPaused { get; private set; }
        public void Play() { isPlaying = isEmitting = true; isPaused = false; }
        public void Play(bool withChildren) => Play();
        public void Stop() => Stop(true);
        public void Stop(bool withChildren, ParticleSystemStopBehavior behavior = ParticleSystemStopBehavior.StopEmitting)
        {
            isEmitting = false;
            isPlaying = behavior == ParticleSystemStopBehavior.StopEmitting && isPlaying;
        }
        public void Pause() { isPaused = true; isEmitting = false; }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchorMin, anchorMax, anchoredPosition, sizeDelta;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour { public Color color = Color.white; }
    public class Image : Graphic { public float fillAmount = 1; }
    public class Text : Graphic { public string text = ""; }
    public class Button : Behaviour { public bool interactable = true; }
    public class Toggle : Behaviour { public bool isOn; }
    public class Slider : Behaviour { public float value; }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        static Scene active;
        public static Scene GetActiveScene() => active;

        // Scenes are not written: loading one clears the objects of the last (but those kept by
        // DontDestroyOnLoad) and tells the listeners, whose code registers what the scene would hold.
        public static void LoadScene(string name) => Load(new Scene { name = name, buildIndex = -1 });
        /// <summary>
        /// The name here is the index written out, and LoadScene(string) gives index -1, where
        /// Unity gives the scene's real name and build index.
        /// </summary>
        public static void LoadScene(int buildIndex) => Load(new Scene { name = buildIndex.ToString(), buildIndex = buildIndex });

        /// <summary>
        /// Runs at once, listeners included, where Unity finishes a LoadScene in the next frame.
        /// </summary>
        static void Load(Scene scene)
        {
            foreach (var o in UnityEngine.Scene.objects.ToArray())
                if (!o.persistent && (o.transform.parent == null || !Root(o).persistent)) Object.Destroy(o);
            GameObject.ResetPlacement();
            active = scene;
            sceneLoaded?.Invoke(scene, LoadSceneMode.Single);
        }

        static GameObject Root(GameObject o) => o.transform.parent == null ? o : Root(o.transform.parent.gameObject);
    }
}


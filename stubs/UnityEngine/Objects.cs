// Stand-in for the Unity engine (a host that no package registry serves): objects, components and the
// transform hierarchy. Scenes are not written: a lookup by path gives a blank placeholder, made once.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public virtual string name { get; set; } = "";

        /// <summary>
        /// Only this conversion looks at destroyed, because the stub does not overload ==: a
        /// destroyed object still compares unequal to null with ==, and Destroy's null check is a
        /// plain reference check, whereas in Unity a destroyed object compares equal to null.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null && !o.destroyed;

        public static T Instantiate<T>(T original) where T : Object => (T)Clone(original, null);
        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Clone(original, parent);
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var copy = (T)Clone(original, null);
            var t = copy is GameObject g ? g.transform : (copy as Component)?.transform;
            if (t != null) { t.position = position; t.rotation = rotation; }
            return copy;
        }
        public static Object Instantiate(Object original) => Clone(original, null);

        /// <summary>
        /// The copy gets only a name, bounds, the collision flag and transform values, with no
        /// components but its Transform and no children, unlike Unity, which copies the whole
        /// hierarchy; a cloned component comes back as a blank one that GetComponent adds.
        /// </summary>
        static Object Clone(Object original, Transform parent)
        {
            var go = original as GameObject ?? (original as Component)?.gameObject;
            if (go == null) return original;
            var copy = new GameObject(go.name + "(Clone)");
            copy.localBounds = go.localBounds;
            copy.collides = go.collides;
            copy.transform.localPosition = go.transform.position;
            copy.transform.localRotation = go.transform.rotation;
            copy.transform.localScale = go.transform.localScale;
            if (parent != null) copy.transform.SetParent(parent, true);
            if (original is Component c) return copy.GetComponent(c.GetType());
            return copy;
        }

        /// <summary>
        /// This takes effect at once, marking the object and taking a GameObject out of the scene
        /// list and off its parent, where Unity destroys at the end of the frame; its children and
        /// components are not marked.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (o == null) return;
            o.destroyed = true;
            if (o is GameObject g) { Scene.objects.Remove(g); g.transform.SetParent(null); }
        }

        public static T[] FindObjectsOfType<T>() =>
            Scene.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Components).OfType<T>().ToArray();

        public static void DontDestroyOnLoad(Object o) { if (o is GameObject g) g.persistent = true; }

        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        static int placed;
        internal bool persistent;
        readonly List<Component> components = new List<Component>();
        public Transform transform { get; }
        public int layer;
        internal Bounds localBounds = new Bounds(Vector3.zero, Vector3.one);
        internal bool collides;  // scene objects (found by path) have a box that rays hit
        internal Vector3 home;   // where the scene placed the object

        public GameObject(string name = "GameObject", params Type[] components)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Scene.objects.Add(this);
            foreach (var type in components) AddComponent(type);
        }

        public GameObject gameObject => this;
        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool value) => activeSelf = value;

        internal IEnumerable<Component> Components => components;

        void Attach(Component c) { c.gameObject = this; components.Add(c); }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (c is Behaviour b) b.Awake0();
            return c;
        }

        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType) ?? AddComponent(type);

        // Art, cameras and effects are not in this stand-in: a component the scene would hold is added blank on first use.
        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public T[] GetComponentsInChildren<T>() =>
            components.OfType<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();

        // Finds a scene object by name or by path ("a/b/c"); a placeholder stands in for one the scene lacks.
        public static GameObject Find(string path)
        {
            var found = Scene.objects.FirstOrDefault(o => o.transform.path == path)
                ?? (path.Contains('/') ? null : Scene.objects.FirstOrDefault(o => o.name == path));
            if (found != null) return found;
            int slash = path.LastIndexOf('/');
            var parent = slash < 0 ? null : Find(path.Substring(0, slash));
            // a flat box on a grid facing the camera, so that no placeholder hides another
            var go = new GameObject(path.Substring(slash + 1)) { collides = true, localBounds = new Bounds(Vector3.zero, new Vector3(1, 1, 0.01f)) };
            int i = placed++;
            go.transform.localPosition = new Vector3((i % 50) * 2 - 49, (i / 50) * 2, 10);
            if (parent != null) go.transform.SetParent(parent.transform, true);
            go.home = go.transform.position;
            return go;
        }

        internal static void ResetPlacement() => placed = 0;

        internal bool Hit(Ray ray, out float distance)
        {
            distance = 0;
            if (!collides) return false;
            var t = transform;
            var local = new Ray(t.InverseTransformPoint(ray.origin), t.InverseTransformDirection(ray.direction));
            bool hit = localBounds.IntersectRay(local, out float d);
            distance = hit ? Vector3.Distance(ray.origin, t.TransformPoint(local.origin + local.direction * d)) : 0;
            return hit;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public virtual Transform transform => gameObject.transform;
        public override string name { get => gameObject?.name ?? ""; set { if (gameObject != null) gameObject.name = value; } }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentT;
        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public override Transform transform => this;
        public Transform parent { get => parentT; set => SetParent(value, true); }
        public int childCount => children.Count;
        public Transform GetChild(int i) => children[i];
        internal string path => parentT == null ? name : parentT.path + "/" + name;

        public void SetParent(Transform p, bool worldPositionStays = true)
        {
            var pos = position; var rot = rotation;
            parentT?.children.Remove(this);
            parentT = p;
            p?.children.Add(this);
            if (worldPositionStays) { position = pos; rotation = rot; }
        }

        public Vector3 position
        {
            get => parentT == null ? localPosition : parentT.TransformPoint(localPosition);
            set => localPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentT == null ? localRotation : parentT.rotation * localRotation;
            set => localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
        }

        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;
        public Vector3 right => rotation * Vector3.right;

        public Vector3 TransformPoint(Vector3 p)
        {
            var local = localRotation * Vector3.Scale(localScale, p) + localPosition;
            return parentT == null ? local : parentT.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (parentT != null) p = parentT.InverseTransformPoint(p);
            var q = Quaternion.Inverse(localRotation) * (p - localPosition);
            return new Vector3(q.x / localScale.x, q.y / localScale.y, q.z / localScale.z);
        }

        public Vector3 TransformDirection(Vector3 d) => rotation * d;
        public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;

        public void Rotate(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle, axis);
        public void Rotate(float x, float y, float z) => localRotation = localRotation * Quaternion.Euler(x, y, z);
        public void Rotate(Vector3 euler) => Rotate(euler.x, euler.y, euler.z);

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        public Transform Find(string childPath)
        {
            var t = this;
            foreach (var part in childPath.Split('/'))
            {
                t = t.children.FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        internal bool started;
        internal void Awake0() => Message("Awake");
        internal void Message(string method) =>
            GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(this, null);
    }

    public class MonoBehaviour : Behaviour
    {
    }

    // The objects of the scene that is loaded now.
    internal static class Scene
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
    }
}

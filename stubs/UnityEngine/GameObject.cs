// Stand-in for UnityEngine.GameObject: the scene graph node, its components, tags, activation and messages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Each object keeps its components in a list with its Transform first, and registers itself
    /// with Host. Activation changes and AddComponent send Awake and OnEnable through Host.Enable.
    /// CloneTree copies the whole tree first and then fills in the fields, so references inside the
    /// tree can point at the copies.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        bool activeSelfFlag = true;

        public Transform transform { get; private set; }
        public string tag = "Untagged";
        public int layer;
        public GameObject gameObject { get { return this; } }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.owner = this;
            components.Add(transform);
            Host.objects.Add(this);
        }
        public GameObject(string name, params Type[] types) : this(name)
        {
            foreach (Type t in types) AddComponent(t);
        }

        public bool activeSelf { get { return activeSelfFlag; } }
        public bool activeInHierarchy
        {
            get { return activeSelfFlag && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            var before = Behaviours().Where(b => b.gameObject.activeInHierarchy).ToList();
            activeSelfFlag = value;
            Notify(before);
        }

        public void SetActiveRecursively(bool state)
        {
            var before = Behaviours().Where(b => b.gameObject.activeInHierarchy).ToList();
            foreach (Transform t in transform.Tree()) t.gameObject.activeSelfFlag = state;
            Notify(before);
        }

        // Sends Awake/OnEnable to what became active and OnDisable to what became inactive.
        void Notify(List<MonoBehaviour> before)
        {
            foreach (MonoBehaviour b in Behaviours())
            {
                bool now = b.gameObject.activeInHierarchy;
                if (now && !before.Contains(b)) Host.Enable(b);
                else if (!now && before.Contains(b) && b.enabled) b.Call("OnDisable");
            }
        }

        internal IEnumerable<MonoBehaviour> Behaviours()
        {
            return transform.Tree().SelectMany(t => t.gameObject.components.OfType<MonoBehaviour>()).ToList();
        }

        internal void RunAwake()
        {
            foreach (MonoBehaviour b in Behaviours())
                if (b.gameObject.activeInHierarchy) Host.Enable(b);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.owner = this;
            components.Add(c);
            if (c is MonoBehaviour b && activeInHierarchy) Host.Enable(b);
            return c;
        }
        public Component AddComponent(string className)
        {
            Type t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className)).FirstOrDefault(x => x != null);
            return AddComponent(t);
        }

        public T GetComponent<T>() where T : class { return components.FirstOrDefault(c => c is T && !c.destroyed) as T; }
        public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed); }
        public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type && !c.destroyed); }
        public T GetComponentInChildren<T>() where T : class { return GetComponentsInChildren<T>().FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>() where T : class { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) where T : class
        {
            return transform.Tree().Where(t => includeInactive || t.gameObject.activeInHierarchy)
                .SelectMany(t => t.gameObject.components).Where(c => !c.destroyed).OfType<T>().ToArray();
        }
        public T[] GetComponents<T>() where T : class { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }


        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        // Calls the method of that name on every script of this object, public or not, with the value if it takes one.
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (activeInHierarchy)
                foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().Where(c => !c.destroyed).ToList())
                {
                    MethodInfo m = b.Find(methodName, 1) ?? b.Find(methodName, 0);
                    if (m == null) continue;
                    received = true;
                    b.Call(methodName, m.GetParameters().Length == 0 ? new object[0] : new[] { value });
                }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject g in Host.Live())
            {
                if (!g.activeInHierarchy) continue;
                if (name.Contains("/"))
                {
                    string path = name.TrimStart('/');
                    int slash = path.IndexOf('/');
                    if (g.transform.parent == null && g.name == path.Substring(0, slash))
                    {
                        Transform t = g.transform.Find(path.Substring(slash + 1));
                        if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    }
                }
                else if (g.name == name) return g;
            }
            return null;
        }
        public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
        /// <summary>
        /// A tag that is not defined gives an empty array here (and null from
        /// FindGameObjectWithTag), unlike Unity, which throws a UnityException.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return Host.Live().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
        }

        // Copies this object, its children and their scripts' fields; references inside the copied tree point at the copies.
        internal GameObject CloneTree(Transform parent, Vector3? position, Quaternion? rotation)
        {
            var map = new Dictionary<object, object>();
            GameObject copy = Copy(this, parent, map);
            foreach (var pair in map.ToList())
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            if (position.HasValue) copy.transform.position = position.Value;
            if (rotation.HasValue) copy.transform.rotation = rotation.Value;
            copy.name = name + "(Clone)";
            return copy;
        }

        static GameObject Copy(GameObject from, Transform parent, Dictionary<object, object> map)
        {
            var to = new GameObject(from.name) { tag = from.tag, layer = from.layer, activeSelfFlag = from.activeSelfFlag };
            map[from] = to;
            map[from.transform] = to.transform;
            to.transform.SetParent(parent, false);
            to.transform.localPosition = from.transform.localPosition;
            to.transform.localRotation = from.transform.localRotation;
            to.transform.localScale = from.transform.localScale;
            foreach (Component c in from.components.Where(c => !(c is Transform) && !c.destroyed))
            {
                var cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.owner = to;
                to.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in from.transform.children.ToList()) Copy(child.gameObject, to.transform, map);
            return to;
        }

        /// <summary>
        /// Every non-readonly instance field is copied, including private fields that are not
        /// serialized, and reference values such as lists are shared between original and copy
        /// unless they are mapped into the tree or are ICloneableState; Unity's Instantiate copies
        /// only serialized fields and gives the copy its own lists and arrays.
        /// </summary>
        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly) continue;
                    object v = f.GetValue(from);
                    if (v != null && map.TryGetValue(v, out object mapped)) v = mapped;
                    else if (v is ICloneableState s) v = s.CloneState();
                    f.SetValue(to, v);
                }
            if (from is Behaviour fb) ((Behaviour)to).enabled = fb.enabled;
        }
    }

    // State objects that a copied component must not share with its original (animation states, materials...).
    internal interface ICloneableState { object CloneState(); }
}

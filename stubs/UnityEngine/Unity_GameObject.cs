// Stand-in for the Unity engine's GameObject: an in-memory object with a Transform, an active flag and components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        static readonly List<GameObject> live = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public int layer;
        public Transform transform { get; private set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            live.Add(this);
        }

        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
        /// <summary>
        /// Only sets the flag; Unity also calls OnEnable or OnDisable on the scripts.
        /// </summary>
        public void SetActive(bool value) { active = value; }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T) return (T)(object)c;
            return default(T);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        // the first live, active GameObject of that name
        public static GameObject Find(string name)
        {
            // Matches the whole name only, so a "/" path finds nothing unless some object is
            // literally named that, whereas Unity walks it through the hierarchy.
            return live.Find(go => go.name == name && go.activeInHierarchy);
        }

        internal override void OnDestroyed()
        {
            live.Remove(this);
            transform.parent = null;
            foreach (Transform child in transform.Children()) Destroy(child.gameObject);
            foreach (Component c in components.ToArray()) Destroy(c);
        }
    }
}

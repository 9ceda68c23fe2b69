// Stand-in for the Unity engine's Object: the base of engine objects (name, Destroy, Instantiate).
using System.Collections;

namespace UnityEngine
{
    public class Object
    {
        string objName = string.Empty;
        public HideFlags hideFlags;
        internal bool destroyed;

        public virtual string name { get { return objName; } set { objName = value; } }

        public static void Destroy(Object obj) { if (obj != null && !obj.destroyed) { obj.destroyed = true; obj.OnDestroyed(); } }

        public static void Destroy(Object obj, float t)
        {
            if (t <= 0f) Destroy(obj);
            else { Coroutine c = new Coroutine(null, DestroyLater(obj, t)); if (c.Step()) PlayerLoop.Add(c); }
        }

        static IEnumerator DestroyLater(Object obj, float t)
        {
            yield return new WaitForSeconds(t);
            Destroy(obj);
        }

        public static void DontDestroyOnLoad(Object target) { }

        // a GameObject copy is a new GameObject of the same name and active flag with shallow copies of its
        // components (children are not copied); anything else is a shallow copy
        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go != null)
            {
                GameObject copy = new GameObject(go.name + "(Clone)");
                copy.SetActive(go.activeSelf);
                foreach (Component c in go.components)
                {
                    if (c is Transform) continue;
                    Component part = (Component)c.MemberwiseClone();
                    part.gameObject = copy;
                    copy.components.Add(part);
                }
                return copy;
            }
            Object clone = (Object)original.MemberwiseClone();
            if (!(clone is Component)) clone.name = original.name + "(Clone)";
            return clone;
        }

        internal virtual void OnDestroyed() { }

        public override string ToString() { return name + " (" + GetType().Name + ")"; }
    }

    [System.Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
    }
}

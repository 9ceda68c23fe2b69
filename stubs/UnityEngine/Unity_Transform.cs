// Stand-in for the Unity engine's Transform: the parent/children tree of GameObjects and a position (no rotation maths).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 eulerAngles;

        internal Transform() { }

        public Transform parent
        {
            get { return parentTransform; }
            // Keeps localPosition, so the world position moves; Unity's parent setter keeps the
            // world position instead.
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        // world position: parent's position plus the local offset
        public Vector3 position
        {
            // Ignores parent rotation and scale, which Unity applies to the offset.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public int childCount { get { return children.Count; } }
        public Transform GetChild(int index) { return children[index]; }

        // a descendant by "a/b/c" path of child names
        public Transform Find(string name)
        {
            Transform t = this;
            foreach (string part in name.Split('/'))
            {
                t = t.children.Find(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public Transform FindChild(string name) { return Find(name); }

        internal List<Transform> Children() { return new List<Transform>(children); }

        public IEnumerator GetEnumerator() { return Children().GetEnumerator(); }
    }
}

// Stand-in for Unity's engine (UnityEngine): only the members the game calls. Not Unity's code.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Vector3 localEulerAngles;

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value); }
        }

        public void SetParent(Transform value)
        {
            if (m_parent == value) return;
            bool wasActive = gameObject.activeInHierarchy;
            if (m_parent != null) m_parent.m_children.Remove(this);
            else PlayerLoop.RemoveRoot(gameObject);
            m_parent = value;
            if (value != null)
            {
                value.m_children.Add(this);
                gameObject.m_inScene = value.gameObject.m_inScene;
            }
            else if (gameObject.m_inScene)
            {
                PlayerLoop.AddRoot(gameObject);
            }
            if (!wasActive && gameObject.activeInHierarchy) PlayerLoop.AwakeTree(gameObject);
        }

        public int childCount
        {
            get { return m_children.Count; }
        }

        public Transform GetChild(int index)
        {
            return m_children[index];
        }

        /// <summary>A descendant by its path of names ("a/b/c"), active or not.</summary>
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in t.m_children)
                {
                    if (child.name == part && !child.m_destroyed)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null) return null;
                t = next;
            }
            return t;
        }
    }
}

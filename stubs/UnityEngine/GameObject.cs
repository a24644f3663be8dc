// Stand-in for Unity's engine (UnityEngine): only the members the game calls. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal bool m_activeSelf = true;
        /// <summary>False for a view loaded by Resources.Load: it lives outside the scene.</summary>
        internal bool m_inScene = true;

        public int layer;

        public GameObject() : this("New Game Object")
        { }

        public GameObject(string name) : this(name, true)
        { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            m_inScene = inScene;
            AddComponentInternal(typeof(Transform));
            if (inScene) PlayerLoop.AddRoot(this);
        }

        public Transform transform
        {
            get { return (Transform)m_components[0]; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return m_activeSelf && m_inScene && !m_destroyed && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            // Deactivating calls nothing in this stub; Unity calls OnDisable on the object's
            // behaviours when it goes inactive.
            if (value && activeInHierarchy) PlayerLoop.AwakeTree(this);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = AddComponentInternal(type);
            if (activeInHierarchy) PlayerLoop.AwakeComponent(c);
            return c;
        }

        internal Component AddComponentInternal(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.m_gameObject = this;
            m_components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            return m_components.FirstOrDefault(c => c is T && !c.m_destroyed) as T;
        }

        public Component GetComponent(Type type)
        {
            return m_components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.m_destroyed);
        }

        public T[] GetComponents<T>() where T : class
        {
            return m_components.Where(c => c is T && !c.m_destroyed).Cast<T>().ToArray();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            // This stub searches inactive children too; Unity's GetComponentInChildren skips
            // inactive objects unless includeInactive is true.
            T found = GetComponent<T>();
            if (found != null) return found;
            foreach (Transform child in transform.m_children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Calls the named method on every behaviour of this object that has one, as Unity does.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component c in m_components.ToArray())
            {
                if (c is MonoBehaviour mb && !c.m_destroyed) PlayerLoop.Call(mb, methodName, value);
            }
        }

        /// <summary>
        /// An active object by name, or by path from a root when the name holds '/'.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject root in PlayerLoop.Roots)
            {
                if (!root.activeInHierarchy) continue;
                if (name.Contains("/"))
                {
                    string path = name.TrimStart('/');
                    int slash = path.IndexOf('/');
                    if (root.name != path.Substring(0, slash)) continue;
                    Transform t = root.transform.Find(path.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                    continue;
                }
                GameObject found = FindActive(root, name);
                if (found != null) return found;
            }
            return null;
        }

        private static GameObject FindActive(GameObject go, string name)
        {
            if (!go.activeInHierarchy) return null;
            if (go.name == name) return go;
            foreach (Transform child in go.transform.m_children)
            {
                GameObject found = FindActive(child.gameObject, name);
                if (found != null) return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject
        {
            get { return m_gameObject; }
        }

        public Transform transform
        {
            get { return m_gameObject.transform; }
        }

        public override string name
        {
            get { return m_gameObject.name; }
            set { m_gameObject.name = value; }
        }

        public T GetComponent<T>() where T : class
        {
            return m_gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : class
        {
            return m_gameObject.GetComponentInChildren<T>();
        }

        public void SendMessage(string methodName, object value = null)
        {
            m_gameObject.SendMessage(methodName, value);
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// This is a plain field in this stub, so changing it calls nothing; in Unity, setting
        /// enabled calls OnEnable or OnDisable.
        /// </summary>
        public bool enabled = true;
    }

    public class Collider : Component
    {
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size;
    }
}

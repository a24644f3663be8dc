// Stand-in for Unity's engine (UnityEngine): the scene and its frame. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// The scene's root objects and one frame of the engine: the MonoBehaviour messages called by
    /// name on active objects (Awake when added, Start before the first Update, Update,
    /// LateUpdate, FixedUpdate, OnGUI), coroutines, and Destroy at the end of the frame.
    /// </summary>
    public static class PlayerLoop
    {
        private static readonly List<GameObject> s_roots = new List<GameObject>();
        private static readonly List<Object> s_destroyQueue = new List<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();

        public static IEnumerable<GameObject> Roots
        {
            get { return s_roots.ToArray(); }
        }

        public static bool quitRequested;

        internal static void AddRoot(GameObject go)
        {
            if (!s_roots.Contains(go)) s_roots.Add(go);
        }

        internal static void RemoveRoot(GameObject go)
        {
            s_roots.Remove(go);
        }

        /// <summary>Calls a message by name, with or without its one argument.</summary>
        public static void Call(MonoBehaviour mb, string name, object arg = null)
        {
            Type type = mb.GetType();
            if (!s_methods.TryGetValue((type, name), out MethodInfo method))
            {
                for (Type t = type; t != null && method == null; t = t.BaseType)
                {
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
                }
                s_methods[(type, name)] = method;
            }
            if (method == null) return;
            try
            {
                method.Invoke(mb, method.GetParameters().Length == 0 ? null : new[] { arg });
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(type.Name + "." + name + ": " + e.InnerException);
            }
        }

        internal static void AwakeComponent(Component c)
        {
            if (c is MonoBehaviour mb && !mb.m_awoken)
            {
                mb.m_awoken = true;
                Call(mb, "Awake");
                if (mb.enabled) Call(mb, "OnEnable");
            }
        }

        internal static void AwakeTree(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (Component c in go.m_components.ToArray()) AwakeComponent(c);
            foreach (Transform child in go.transform.m_children.ToArray()) AwakeTree(child.gameObject);
        }

        private static void Collect(GameObject go, List<MonoBehaviour> into)
        {
            if (!go.m_activeSelf || go.m_destroyed) return;
            foreach (Component c in go.m_components)
            {
                if (c is MonoBehaviour mb && !mb.m_destroyed) into.Add(mb);
            }
            foreach (Transform child in go.transform.m_children) Collect(child.gameObject, into);
        }

        /// <summary>The active behaviours of the scene, in hierarchy order.</summary>
        public static List<MonoBehaviour> ActiveBehaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject root in s_roots.ToArray()) Collect(root, list);
            return list;
        }

        private static void Each(string message)
        {
            foreach (MonoBehaviour mb in ActiveBehaviours())
            {
                if (mb.enabled && !mb.m_destroyed && mb.gameObject.activeInHierarchy) Call(mb, message);
            }
        }

        /// <summary>Runs one frame that lasted deltaTime seconds.</summary>
        public static void RunFrame(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (MonoBehaviour mb in ActiveBehaviours())
            {
                if (mb.enabled && !mb.m_started && !mb.m_destroyed)
                {
                    mb.m_started = true;
                    Call(mb, "Start");
                }
            }
            Each("FixedUpdate");
            Each("Update");
            // Coroutines of an inactive object are only skipped here, and they go on once it is
            // active again; Unity stops them when the object is deactivated.
            foreach (MonoBehaviour mb in ActiveBehaviours())
            {
                foreach (Coroutine co in mb.m_coroutines.ToArray())
                {
                    co.Step();
                    if (co.done) mb.m_coroutines.Remove(co);
                }
            }
            Each("LateUpdate");
            GUI.BeginFrame();
            Each("OnGUI");
            GUI.EndFrame();
            Input.EndFrame();
            foreach (Object o in s_destroyQueue.ToArray()) DestroyNow(o);
            s_destroyQueue.Clear();
        }

        /// <summary>OnApplicationQuit on every active behaviour, as Unity does at the end.</summary>
        public static void Quit()
        {
            Each("OnApplicationQuit");
        }

        internal static void QueueDestroy(Object obj)
        {
            if (!s_destroyQueue.Contains(obj)) s_destroyQueue.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_destroyed) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.m_children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.m_components.ToArray()) MarkDestroyed(c);
                go.m_destroyed = true;
                if (go.transform.m_parent != null) go.transform.m_parent.m_children.Remove(go.transform);
                s_roots.Remove(go);
            }
            else if (obj is Component c)
            {
                MarkDestroyed(c);
                c.gameObject.m_components.Remove(c);
            }
        }

        private static void MarkDestroyed(Component c)
        {
            if (c is MonoBehaviour mb)
            {
                // Unity calls OnDisable before OnDestroy on an enabled behaviour of an active
                // object; this stub calls only OnDestroy.
                if (mb.m_awoken) Call(mb, "OnDestroy");
                mb.StopAllCoroutines();
            }
            c.m_destroyed = true;
        }

        /// <summary>Empties the scene, for a fresh start.</summary>
        public static void Reset()
        {
            foreach (GameObject root in s_roots.ToArray()) DestroyNow(root);
            s_destroyQueue.Clear();
            quitRequested = false;
        }
    }
}

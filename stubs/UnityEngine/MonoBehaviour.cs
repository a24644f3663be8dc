// Stand-in for Unity's engine (UnityEngine): only the members the game calls. Not Unity's code.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_awoken;
        internal bool m_started;
        internal readonly List<Coroutine> m_coroutines = new List<Coroutine>();

        /// <summary>Runs the routine to its first yield now, then on later frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // Unity refuses to start a coroutine on an inactive object; this stub starts it
            // regardless.
            Coroutine co = new Coroutine(routine);
            m_coroutines.Add(co);
            co.Step();
            return co;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine co in m_coroutines) co.done = true;
            m_coroutines.Clear();
        }
    }

    public class YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal float m_seconds;

        public WaitForSeconds(float seconds)
        {
            m_seconds = seconds;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        private readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        private object m_waitFor;
        private float m_until;
        internal bool done;

        internal Coroutine(IEnumerator routine)
        {
            m_stack.Push(routine);
        }

        private bool Waiting()
        {
            if (m_waitFor is WaitForSeconds) return Time.time < m_until;
            if (m_waitFor is WWW www) return !www.isDone;
            if (m_waitFor is Coroutine co) return !co.done;
            return false;
        }

        /// <summary>Advances the routine unless what it yielded still holds it.</summary>
        internal void Step()
        {
            if (done || (m_waitFor != null && Waiting())) return;
            m_waitFor = null;
            while (m_stack.Count > 0)
            {
                IEnumerator top = m_stack.Peek();
                if (!top.MoveNext())
                {
                    m_stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested)
                {
                    m_stack.Push(nested);
                    continue;
                }
                if (current is WaitForSeconds wait) m_until = Time.time + wait.m_seconds;
                m_waitFor = current;
                return;
            }
            done = true;
        }
    }
}

// Stand-in for Unity's MonoBehaviour (script base: coroutines, Invoke, print).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_EnableCalled;
        internal bool m_Started;

        private sealed class InvokeEntry
        {
            public MonoBehaviour Owner;
            public string Method;
            public double Due;
            public float Repeat;
        }

        private static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();

        public static void print(object message)
        {
            Debug.Log(message);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return StartCoroutine(routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo method = null;
            for (Type t = GetType(); t != null && method == null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == methodName && typeof(IEnumerator).IsAssignableFrom(m.ReturnType) && m.GetParameters().Length == (value == null ? 0 : 1))
                    {
                        method = m;
                        break;
                    }
                }
            }
            if (method == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            IEnumerator routine = (IEnumerator)method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new[] { value }, null);
            return StartCoroutine(routine, methodName);
        }

        private Coroutine StartCoroutine(IEnumerator routine, string methodName)
        {
            if (routine == null)
            {
                Debug.LogError("Coroutine couldn't be started because the routine is null!");
                return null;
            }
            if (m_Destroyed || m_GameObject == null || !m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return Coroutine.Start(this, routine, methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            Coroutine.StopMatching(this, c => c.m_Routine == routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            Coroutine.StopMatching(this, c => c == routine);
        }

        public void StopCoroutine(string methodName)
        {
            Coroutine.StopMatching(this, c => c.m_MethodName == methodName);
        }

        public void Invoke(string methodName, float time)
        {
            AddInvoke(methodName, time, 0f);
        }

        private void AddInvoke(string methodName, float time, float repeat)
        {
            if (Engine.FindMessage(GetType(), methodName) == null)
            {
                Debug.LogError("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
                return;
            }
            lock (invokes)
            {
                invokes.Add(new InvokeEntry { Owner = this, Method = methodName, Due = Time.s_Time + time, Repeat = repeat });
            }
        }

        public void CancelInvoke()
        {
            lock (invokes)
            {
                invokes.RemoveAll(e => e.Owner == (object)this);
            }
        }

        public void CancelInvoke(string methodName)
        {
            lock (invokes)
            {
                invokes.RemoveAll(e => e.Owner == (object)this && e.Method == methodName);
            }
        }

        public bool IsInvoking()
        {
            lock (invokes)
            {
                return invokes.Exists(e => e.Owner == (object)this);
            }
        }

        public bool IsInvoking(string methodName)
        {
            lock (invokes)
            {
                return invokes.Exists(e => e.Owner == (object)this && e.Method == methodName);
            }
        }

        internal static void RunInvokes()
        {
            InvokeEntry[] due;
            lock (invokes)
            {
                invokes.RemoveAll(e => e.Owner.m_Destroyed);
                due = invokes.FindAll(e => e.Due <= Time.s_Time).ToArray();
            }
            foreach (InvokeEntry e in due)
            {
                lock (invokes)
                {
                    if (!invokes.Contains(e))
                    {
                        continue;
                    }
                    if (e.Repeat > 0f)
                    {
                        e.Due += e.Repeat;
                    }
                    else
                    {
                        invokes.Remove(e);
                    }
                }
                if (!e.Owner.m_Destroyed)
                {
                    Engine.CallMessage(e.Owner, e.Method);
                }
            }
        }

        internal static void ClearInvokes()
        {
            lock (invokes)
            {
                invokes.Clear();
            }
        }
    }
}

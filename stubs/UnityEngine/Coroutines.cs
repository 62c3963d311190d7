// Stand-in for Unity's coroutines (Coroutine, yield instructions and their scheduling in the frame).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;

        public WaitForSeconds(float seconds)
        {
            m_Seconds = seconds;
        }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        private double m_WaitUntil;

        public WaitForSecondsRealtime(float time)
        {
            waitTime = time;
            m_WaitUntil = Time.realtimeSinceStartup + time;
        }

        public float waitTime { get; set; }

        /// <summary>
        /// The end time is fixed when the object is built, so setting waitTime later or yielding
        /// the same instance again does not restart the wait in this stub. Unity instead takes the
        /// end time from waitTime on the first check and clears it once the wait ends, so an
        /// instance can be reused.
        /// </summary>
        public override bool keepWaiting => Time.realtimeSinceStartup < m_WaitUntil;
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForFixedUpdate : YieldInstruction
    {
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current => null;

        public bool MoveNext()
        {
            return keepWaiting;
        }

        public virtual void Reset()
        {
        }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        private readonly Func<bool> m_Predicate;

        public WaitUntil(Func<bool> predicate)
        {
            m_Predicate = predicate;
        }

        public override bool keepWaiting => !m_Predicate();
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        private readonly Func<bool> m_Predicate;

        public WaitWhile(Func<bool> predicate)
        {
            m_Predicate = predicate;
        }

        public override bool keepWaiting => m_Predicate();
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal enum Wait
        {
            NextFrame,
            Seconds,
            EndOfFrame,
            FixedUpdate,
            Child
        }

        private static readonly List<Coroutine> all = new List<Coroutine>();
        private static int passCounter;

        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        private Wait m_Wait;
        private double m_Until;
        private Coroutine m_Child;
        private Coroutine m_Waiter;
        private bool m_Done;
        private int m_Frame;
        private int m_Pass;

        private Coroutine()
        {
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { m_Owner = owner, m_Routine = routine };
            lock (all)
            {
                all.Add(c);
            }
            c.Advance();
            return c;
        }

        private void Advance()
        {
            m_Frame = Time.frameCount;
            m_Pass = passCounter;
            object current;
            try
            {
                if (!m_Routine.MoveNext())
                {
                    Finish();
                    return;
                }
                current = m_Routine.Current;
            }
            catch (Exception e)
            {
                Debug.LogException(e, m_Owner);
                Finish();
                return;
            }
            m_Wait = Wait.NextFrame;
            if (current is WaitForSeconds)
            {
                m_Wait = Wait.Seconds;
                m_Until = Time.s_Time + ((WaitForSeconds)current).m_Seconds;
            }
            else if (current is WaitForEndOfFrame)
            {
                m_Wait = Wait.EndOfFrame;
            }
            else if (current is WaitForFixedUpdate)
            {
                m_Wait = Wait.FixedUpdate;
            }
            else if (current is Coroutine)
            {
                WaitFor((Coroutine)current);
            }
            else if (current is IEnumerator)
            {
                if (m_Owner.m_Destroyed || !m_Owner.gameObject.activeInHierarchy)
                {
                    return;
                }
                WaitFor(Start(m_Owner, (IEnumerator)current));
            }
        }

        private void WaitFor(Coroutine child)
        {
            if (!child.m_Done)
            {
                m_Wait = Wait.Child;
                m_Child = child;
                child.m_Waiter = this;
            }
        }

        private void Finish()
        {
            m_Done = true;
            lock (all)
            {
                all.Remove(this);
            }
            Coroutine waiter = m_Waiter;
            if (waiter != null && !waiter.m_Done && waiter.m_Child == this)
            {
                waiter.m_Child = null;
                waiter.Advance();
            }
        }

        private void Stop()
        {
            m_Done = true;
            lock (all)
            {
                all.Remove(this);
            }
        }

        internal static void StopMatching(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in Snapshot())
            {
                if (c.m_Owner == (object)owner && match(c))
                {
                    c.Stop();
                }
            }
        }

        internal static void StopAll()
        {
            lock (all)
            {
                foreach (Coroutine c in all)
                {
                    c.m_Done = true;
                }
                all.Clear();
            }
        }

        private static Coroutine[] Snapshot()
        {
            lock (all)
            {
                return all.ToArray();
            }
        }

        internal static void Resume(Wait kind)
        {
            int pass = ++passCounter;
            foreach (Coroutine c in Snapshot())
            {
                if (c.m_Done || c.m_Pass == pass || (c.m_Wait != kind && !(kind == Wait.NextFrame && c.m_Wait == Wait.Seconds)))
                {
                    continue;
                }
                if (c.m_Owner.m_Destroyed)
                {
                    c.Stop();
                    continue;
                }
                bool ready;
                switch (c.m_Wait)
                {
                    case Wait.NextFrame:
                        ready = c.m_Frame < Time.frameCount;
                        break;
                    case Wait.Seconds:
                        ready = c.m_Frame < Time.frameCount && Time.s_Time >= c.m_Until;
                        break;
                    default:
                        ready = true;
                        break;
                }
                if (ready)
                {
                    c.Advance();
                }
            }
        }
    }
}

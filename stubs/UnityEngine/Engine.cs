// Stand-in for Unity's player loop: the frame loop, the object registry and script messages.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static event Action AfterFixedUpdate;
        internal static event Action BeforeUpdate;

        /// <summary>
        /// Once more than this many fixed steps would be needed in one frame, the loop drops the
        /// rest and moves fixed time up to frame time. Unity limits this catch-up through
        /// Time.maximumDeltaTime rather than a step count.
        /// </summary>
        private const int MaxFixedStepsPerFrame = 50;
        private const BindingFlags InstanceMembers = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private static readonly List<GameObject> gameObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<Object> pendingDestroy = new List<Object>();
        private static readonly List<KeyValuePair<Object, double>> timedDestroy = new List<KeyValuePair<Object, double>>();
        private static readonly ConcurrentDictionary<(Type, string), MethodInfo> messages = new ConcurrentDictionary<(Type, string), MethodInfo>();
        private static readonly ConcurrentDictionary<(Type, string), MethodInfo[]> receivers = new ConcurrentDictionary<(Type, string), MethodInfo[]>();
        private static int deferActivation;

        public static void Step(float deltaTime = 1f / 60f)
        {
            // As in Unity, await continuations of scripts come back to the frame loop's thread.
            if (SynchronizationContext.Current != mainThreadContext)
            {
                SynchronizationContext.SetSynchronizationContext(mainThreadContext);
            }
            Time.BeginFrame(deltaTime);
            Raise(BeforeUpdate);
            RunStarts();

            int steps = 0;
            while (Time.s_FixedTime + Time.fixedDeltaTime <= Time.s_Time + 1e-9)
            {
                if (++steps > MaxFixedStepsPerFrame)
                {
                    Time.s_FixedTime = Time.s_Time;
                    break;
                }
                FixedStep();
            }

            RunStarts();
            Broadcast("Update");
            mainThreadContext.RunPosted();
            Coroutine.Resume(Coroutine.Wait.NextFrame);
            Broadcast("LateUpdate");
            // As in Unity, each enabled camera that draws into a texture renders after LateUpdate.
            foreach (Camera camera in Camera.allCameras)
            {
                // Cameras without a target texture are skipped, so nothing is drawn to the screen
                // here, while Unity renders those cameras every frame too.
                if (camera.targetTexture != null)
                {
                    camera.Render();
                }
            }
            // Objects destroyed this frame are still present while the cameras above render.
            // Unity's Destroy takes effect after the Update loop but before rendering.
            ProcessDestroys();
            Coroutine.Resume(Coroutine.Wait.EndOfFrame);
            ProcessDestroys();
            SceneManager.ProcessPendingLoad();
        }

        public static void Run()
        {
            ConsoleCancelEventHandler onCancel = (sender, e) =>
            {
                e.Cancel = true;
                Application.s_QuitRequested = true;
            };
            Console.CancelKeyPress += onCancel;
            try
            {
                SceneManager.LoadFirstSceneIfNone();
                Stopwatch watch = Stopwatch.StartNew();
                double last = -1.0 / 60.0;
                while (!Application.s_QuitRequested)
                {
                    double frame = 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60);
                    double now = watch.Elapsed.TotalSeconds;
                    Step((float)(now - last));
                    last = now;
                    double left = frame - (watch.Elapsed.TotalSeconds - now);
                    if (left > 0)
                    {
                        Thread.Sleep(TimeSpan.FromSeconds(left));
                    }
                }
                foreach (MonoBehaviour mb in BehavioursSnapshot())
                {
                    if (mb.m_Awoken && !mb.m_Destroyed)
                    {
                        CallMessage(mb, "OnApplicationQuit");
                    }
                }
                PlayerPrefs.Save();
                DestroyAll();
            }
            finally
            {
                Console.CancelKeyPress -= onCancel;
            }
        }

        public static void Reset()
        {
            DestroyAll();
            Coroutine.StopAll();
            lock (gameObjects)
            {
                gameObjects.Clear();
                behaviours.Clear();
                pendingDestroy.Clear();
                timedDestroy.Clear();
            }
            deferActivation = 0;
            Time.Reset();
            SceneManager.ResetState();
            Application.s_QuitRequested = false;
            Resources.ClearCache();
        }

        private static void DestroyAll()
        {
            foreach (GameObject go in GameObjectsSnapshot())
            {
                if (!go.m_Destroyed && go.transform.m_Parent == null)
                {
                    DestroyNow(go);
                }
            }
        }

        private static void Raise(Action action)
        {
            if (action == null)
            {
                return;
            }
            try
            {
                action();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        private static void RunStarts()
        {
            foreach (MonoBehaviour mb in BehavioursSnapshot())
            {
                if (!mb.m_Started && mb.m_EnableCalled && !mb.m_Destroyed)
                {
                    mb.m_Started = true;
                    CallMessage(mb, "Start");
                }
            }
        }

        private static void Broadcast(string message)
        {
            foreach (MonoBehaviour mb in BehavioursSnapshot())
            {
                if (mb.m_Started && mb.m_EnableCalled && !mb.m_Destroyed)
                {
                    CallMessage(mb, message);
                }
            }
        }

        private static void FixedStep()
        {
            Time.s_FixedTime += Time.fixedDeltaTime;
            Time.s_InFixedStep = true;
            try
            {
                Broadcast("FixedUpdate");
                Raise(AfterFixedUpdate);
                Coroutine.Resume(Coroutine.Wait.FixedUpdate);
            }
            finally
            {
                Time.s_InFixedStep = false;
            }
        }

        internal static void Register(GameObject go)
        {
            lock (gameObjects)
            {
                gameObjects.Add(go);
            }
        }

        internal static void Register(MonoBehaviour mb)
        {
            lock (gameObjects)
            {
                behaviours.Add(mb);
            }
        }

        internal static GameObject[] GameObjectsSnapshot()
        {
            lock (gameObjects)
            {
                return gameObjects.ToArray();
            }
        }

        internal static MonoBehaviour[] BehavioursSnapshot()
        {
            lock (gameObjects)
            {
                return behaviours.ToArray();
            }
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            lock (gameObjects)
            {
                if (t > 0f)
                {
                    timedDestroy.Add(new KeyValuePair<Object, double>(obj, Time.s_Time + t));
                }
                else if (!pendingDestroy.Contains(obj))
                {
                    pendingDestroy.Add(obj);
                }
            }
        }

        private static void ProcessDestroys()
        {
            for (int round = 0; round < 10; round++)
            {
                Object[] batch;
                lock (gameObjects)
                {
                    foreach (KeyValuePair<Object, double> timed in timedDestroy)
                    {
                        if (timed.Value <= Time.s_Time && !pendingDestroy.Contains(timed.Key))
                        {
                            pendingDestroy.Add(timed.Key);
                        }
                    }
                    timedDestroy.RemoveAll(timed => timed.Value <= Time.s_Time);
                    batch = pendingDestroy.ToArray();
                    pendingDestroy.Clear();
                }
                if (batch.Length == 0)
                {
                    return;
                }
                foreach (Object obj in batch)
                {
                    DestroyNow(obj);
                }
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.m_Destroyed)
            {
                return;
            }
            GameObject go = obj as GameObject;
            if (go != null)
            {
                if (go.activeInHierarchy)
                {
                    DeactivateTree(go);
                }
                CallOnDestroy(go);
                go.transform.SetParentRaw(null);
                MarkDestroyed(go);
                return;
            }
            Component component = obj as Component;
            if (component == null)
            {
                obj.m_Destroyed = true;
                return;
            }
            MonoBehaviour mb = component as MonoBehaviour;
            if (mb != null)
            {
                DisableBehaviour(mb);
                if (mb.m_Awoken)
                {
                    CallMessage(mb, "OnDestroy");
                }
                Coroutine.StopMatching(mb, c => true);
                lock (gameObjects)
                {
                    behaviours.Remove(mb);
                }
            }
            // Any other component, a Transform included, is detached and marked destroyed here,
            // whereas Unity refuses to destroy a Transform and logs an error instead.
            component.m_GameObject?.Detach(component);
            component.m_Destroyed = true;
        }

        private static void CallOnDestroy(GameObject go)
        {
            foreach (Component c in go.ComponentsSnapshot())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_Awoken && !mb.m_Destroyed)
                {
                    CallMessage(mb, "OnDestroy");
                }
            }
            foreach (Transform child in go.transform.ChildrenSnapshot())
            {
                CallOnDestroy(child.m_GameObject);
            }
        }

        private static void MarkDestroyed(GameObject go)
        {
            go.m_Destroyed = true;
            lock (gameObjects)
            {
                gameObjects.Remove(go);
            }
            foreach (Component c in go.ComponentsSnapshot())
            {
                c.m_Destroyed = true;
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null)
                {
                    Coroutine.StopMatching(mb, co => true);
                    lock (gameObjects)
                    {
                        behaviours.Remove(mb);
                    }
                }
            }
            foreach (Transform child in go.transform.ChildrenSnapshot())
            {
                MarkDestroyed(child.m_GameObject);
            }
        }

        internal static void ActivateTree(GameObject go)
        {
            if (deferActivation == 0)
            {
                ActivateTreeNow(go);
            }
        }

        private static void ActivateTreeNow(GameObject go)
        {
            if (go.m_Destroyed || !go.activeInHierarchy)
            {
                return;
            }
            foreach (Component c in go.ComponentsSnapshot())
            {
                if (c is MonoBehaviour)
                {
                    ActivateBehaviourNow((MonoBehaviour)c);
                }
            }
            foreach (Transform child in go.transform.ChildrenSnapshot())
            {
                if (child.m_GameObject.m_ActiveSelf)
                {
                    ActivateTreeNow(child.m_GameObject);
                }
            }
        }

        internal static void ActivateBehaviour(MonoBehaviour mb)
        {
            if (deferActivation == 0)
            {
                ActivateBehaviourNow(mb);
            }
        }

        private static void ActivateBehaviourNow(MonoBehaviour mb)
        {
            if (mb.m_Destroyed || !mb.m_GameObject.activeInHierarchy)
            {
                return;
            }
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                CallMessage(mb, "Awake");
            }
            if (mb.m_Enabled && !mb.m_EnableCalled && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy)
            {
                mb.m_EnableCalled = true;
                CallMessage(mb, "OnEnable");
            }
        }

        internal static void DeactivateTree(GameObject go)
        {
            foreach (Component c in go.ComponentsSnapshot())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null)
                {
                    DisableBehaviour(mb);
                    Coroutine.StopMatching(mb, co => true);
                }
            }
            foreach (Transform child in go.transform.ChildrenSnapshot())
            {
                if (child.m_GameObject.m_ActiveSelf)
                {
                    DeactivateTree(child.m_GameObject);
                }
            }
        }

        internal static void DisableBehaviour(MonoBehaviour mb)
        {
            if (mb.m_EnableCalled)
            {
                mb.m_EnableCalled = false;
                CallMessage(mb, "OnDisable");
            }
        }

        internal static void BuildScene(Action build)
        {
            deferActivation++;
            try
            {
                build();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
            finally
            {
                deferActivation--;
            }
            if (deferActivation == 0)
            {
                foreach (GameObject go in GameObjectsSnapshot())
                {
                    if (go.transform.m_Parent == null)
                    {
                        ActivateTreeNow(go);
                    }
                }
            }
        }

        private static bool IsEngineBase(Type t)
        {
            return t == null || t == typeof(object) || t == typeof(Object) || t == typeof(MonoBehaviour) || t == typeof(ScriptableObject);
        }

        internal static MethodInfo FindMessage(Type type, string name)
        {
            return messages.GetOrAdd((type, name), key =>
            {
                for (Type t = key.Item1; !IsEngineBase(t); t = t.BaseType)
                {
                    MethodInfo m = t.GetMethod(key.Item2, InstanceMembers, null, Type.EmptyTypes, null);
                    if (m != null)
                    {
                        return m;
                    }
                }
                return null;
            });
        }

        internal static bool CallMessage(Object target, string name)
        {
            MethodInfo m = FindMessage(target.GetType(), name);
            if (m == null)
            {
                return false;
            }
            Invoke(m, target, null);
            return true;
        }

        private static void Invoke(MethodInfo m, Object target, object[] args)
        {
            try
            {
                object result = m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
                // Any message that returns an IEnumerator is started as a coroutine here, Update
                // included. Unity allows this only for some messages, such as Start, and logs an
                // error for Update.
                if (result is IEnumerator && target is MonoBehaviour)
                {
                    ((MonoBehaviour)target).StartCoroutine((IEnumerator)result);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e, target);
            }
        }

        internal static bool SendMessageTo(MonoBehaviour mb, string name, object value)
        {
            MethodInfo[] candidates = receivers.GetOrAdd((mb.GetType(), name), key =>
            {
                List<MethodInfo> found = new List<MethodInfo>();
                for (Type t = key.Item1; !IsEngineBase(t); t = t.BaseType)
                {
                    foreach (MethodInfo m in t.GetMethods(InstanceMembers))
                    {
                        if (m.Name == key.Item2 && m.GetParameters().Length <= 1)
                        {
                            found.Add(m);
                        }
                    }
                }
                return found.ToArray();
            });
            MethodInfo withArg = null;
            MethodInfo noArg = null;
            foreach (MethodInfo m in candidates)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0)
                {
                    noArg = noArg ?? m;
                }
                else if (value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value))
                {
                    withArg = withArg ?? m;
                }
            }
            if (withArg != null && (value != null || noArg == null))
            {
                Invoke(withArg, mb, new[] { value });
                return true;
            }
            if (noArg != null)
            {
                Invoke(noArg, mb, null);
                return true;
            }
            return false;
        }

        private static readonly MainThreadContext mainThreadContext = new MainThreadContext();

        /// <summary>
        /// Runs what other threads post (await continuations, async void failures) once a frame on
        /// the loop's thread; an exception is logged and the loop goes on.
        /// </summary>
        private sealed class MainThreadContext : SynchronizationContext
        {
            private readonly ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>> posted = new ConcurrentQueue<KeyValuePair<SendOrPostCallback, object>>();

            /// <summary>
            /// Send is not overridden, so a Send from another thread runs the callback at once on
            /// that thread. Unity's context instead queues it for the main thread and waits for it
            /// to finish.
            /// </summary>
            public override void Post(SendOrPostCallback d, object state)
            {
                posted.Enqueue(new KeyValuePair<SendOrPostCallback, object>(d, state));
            }

            internal void RunPosted()
            {
                for (int n = posted.Count; n > 0 && posted.TryDequeue(out KeyValuePair<SendOrPostCallback, object> work); n--)
                {
                    try
                    {
                        work.Key(work.Value);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
            }
        }
    }
}

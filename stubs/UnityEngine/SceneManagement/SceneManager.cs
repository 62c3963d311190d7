// Stand-in for Unity's SceneManager and Scene (scenes are builders the host registers by name).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        private readonly string m_Name;
        private readonly int m_BuildIndex;

        internal Scene(string name, int buildIndex)
        {
            m_Name = name;
            m_BuildIndex = buildIndex;
        }

        public string name => m_Name;

        public int buildIndex => m_Name == null ? -1 : m_BuildIndex;

    }

    public class SceneManager
    {
        private static readonly List<string> order = new List<string>();
        private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        private static Scene active;
        private static string pending;

        public static void Register(string sceneName, Action build)
        {
            lock (builders)
            {
                if (!builders.ContainsKey(sceneName))
                {
                    // A scene's build index is the order of its first Register call, and
                    // registering the same name again swaps the builder without moving it. Unity
                    // takes the index from the build settings instead.
                    order.Add(sceneName);
                }
                builders[sceneName] = build;
            }
        }

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            lock (builders)
            {
                if (sceneName == null || !builders.ContainsKey(sceneName))
                {
                    Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.\nTo add a scene to the build settings use the menu File->Build Settings...");
                    return;
                }
                pending = sceneName;
            }
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            string sceneName;
            lock (builders)
            {
                if (sceneBuildIndex < 0 || sceneBuildIndex >= order.Count)
                {
                    Debug.LogError("Cannot load scene: Invalid scene index (" + sceneBuildIndex + ").");
                    return;
                }
                sceneName = order[sceneBuildIndex];
            }
            LoadScene(sceneName);
        }

        internal static void LoadFirstSceneIfNone()
        {
            lock (builders)
            {
                if (active.name == null && pending == null && order.Count > 0)
                {
                    pending = order[0];
                }
            }
        }

        internal static void ProcessPendingLoad()
        {
            string sceneName;
            Action build;
            int index;
            lock (builders)
            {
                sceneName = pending;
                pending = null;
                if (sceneName == null)
                {
                    return;
                }
                build = builders[sceneName];
                index = order.IndexOf(sceneName);
            }
            foreach (GameObject go in Engine.GameObjectsSnapshot())
            {
                if (!go.m_Destroyed && go.transform.m_Parent == null && !go.m_DontDestroyOnLoad)
                {
                    Engine.DestroyNow(go);
                }
            }
            active = new Scene(sceneName, index);
            Engine.BuildScene(build);
        }

        internal static void ResetState()
        {
            lock (builders)
            {
                pending = null;
                active = default(Scene);
            }
        }
    }
}

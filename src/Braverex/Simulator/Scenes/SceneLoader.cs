/*
 * Loads scenes by the string form of the UIScene and WorldScene members, so each member must match
 * a scene name exactly. Every load through the private LoadScene first records the active scene's
 * name in BraverexSimContext.LastSceneName, which LoadPreviousScene reads; ReloadScene leaves that
 * name unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Braverex.Simulator.Scenes
{
    /// <summary>
    /// Loads scenes by the names the simulator uses and remembers the previous one.
    /// </summary>
    public static class SceneLoader
    {
        public enum UIScene
        {
            WorldSelect_Dynamic
        }

        public enum WorldScene
        {
            CustomWorld,
            CustomWorldEditor
        }

        public static void LoadScene(UIScene scene)
        {
            LoadScene(scene.ToString());
        }

        public static void LoadScene(WorldScene scene)
        {
            LoadScene(scene.ToString());
        }

        public static void ReloadScene()
        {
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
        }

        public static void LoadPreviousScene()
        {
            // The load records the current scene as the last one, so a second call returns to it:
            // from CustomWorld back to WorldSelect_Dynamic, then to CustomWorld again.
            LoadScene(BraverexSimContext.LastSceneName);
        }

        /// <summary>
        /// Destroys every object at the root of the scene except those kept.
        /// </summary>
        public static void DestroyEverything(List<GameObject> keep = null)
        {
            foreach (GameObject gameObject in Object.FindObjectsOfType<GameObject>())
            {
                // Only root objects are destroyed, and their children go with them, so a kept
                // object must itself be a root: a kept child of a destroyed root is destroyed too.
                if (gameObject.transform.parent == null && (keep == null || !keep.Contains(gameObject)))
                {
                    Object.Destroy(gameObject);
                }
            }
        }

        private static void LoadScene(string sceneName)
        {
            BraverexSimContext.LastSceneName = SceneManager.GetActiveScene().name;
            SceneManager.LoadScene(sceneName);
        }
    }
}

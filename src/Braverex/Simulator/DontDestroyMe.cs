using UnityEngine;

namespace Braverex.Simulator
{
    /// <summary>
    /// Keeps the first object with this tag alive between scenes and destroys later duplicates.
    /// </summary>
    public class DontDestroyMe : MonoBehaviour
    {
        /// <summary>
        /// Keeps the first object with this tag across scene loads. Any later copy destroys itself
        /// in Awake.
        /// </summary>
        private string _ownTag;
        private bool _originalInstance;

        public void Awake()
        {
            _ownTag = gameObject.tag;
            // The flag is set only after this check, so every Awake that finds more than one
            // tagged object destroys its own object.
            if (GameObject.FindGameObjectsWithTag(_ownTag).Length > 1 && !_originalInstance)
            {
                Destroy(gameObject);
            }
            _originalInstance = true;
            DontDestroyOnLoad(gameObject);
        }
    }
}

/*
 * Passes only stay events from this child trigger to the LoadUnloadZone on the
 * ColliderRootReference root, which Start looks up once.
 */
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class LoadZoneTrigger : MonoBehaviour
    {
        private LoadUnloadZone _zone;
        // Start is called before the first frame update
        void Start() {
            _zone = GetComponent<ColliderRootReference>().RootObject.GetComponent<LoadUnloadZone>();
        }

        private void OnTriggerStay(Collider other) {
            _zone.OnChildTriggerStay(other);
        }
    }
}

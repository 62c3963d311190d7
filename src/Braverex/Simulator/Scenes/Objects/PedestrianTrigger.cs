/*
 * Forwards enter events from this child trigger to the Pedestrian on the ColliderRootReference
 * root. The call is skipped when Start found no Pedestrian or the collider is null.
 */
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class PedestrianTrigger : MonoBehaviour
    {
        private Pedestrian _pedestrian;
        // Start is called before the first frame update
        void Start() {
            _pedestrian = GetComponent<ColliderRootReference>().RootObject.GetComponent<Pedestrian>();
        }

        private void OnTriggerEnter(Collider other) {
            if (_pedestrian != null && other != null)
            {
                _pedestrian.OnSphereTriggerEnter(other);
            }
        }
    }
}

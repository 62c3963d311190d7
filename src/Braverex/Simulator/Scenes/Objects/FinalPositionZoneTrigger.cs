/*
 * Forwards the enter, stay and exit trigger events of this child collider to the FinalPositionZone
 * on the ColliderRootReference root object. Start looks that zone up once, and it then keeps the
 * zone's robot list current.
 */
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class FinalPositionZoneTrigger : MonoBehaviour
    {
        private FinalPositionZone _zone;

        private void Start() {
            _zone = GetComponent<ColliderRootReference>().RootObject.GetComponent<FinalPositionZone>();
        }

        private void OnTriggerEnter(Collider other) {
            _zone.OnTriggerEnter(other);
        }

        private void OnTriggerStay(Collider other) {
            _zone.OnTriggerStay(other);
        }

        private void OnTriggerExit(Collider other) {
            _zone.OnTriggerExit(other);
        }
    }
}

using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary> Desapawns Pedestrian GameObjects upon encountering a trigger zone. </summary>
    public class PedestrianDespawn : MonoBehaviour
    {
        // Reference to parent Pedestrian
        public Pedestrian Pedestrian;

        /// <summary>
        ///  Method for despawning Pedestrians upon triggering a zone. Only gets triggered by Pedestrian's Collider.
        /// </summary>
        /// <param name="other"> Collider of relevant GameObject </param>
        private void OnTriggerEnter(Collider other)
        {
            var otherGameobject = other.transform.gameObject;
            // Only colliders tagged PedestrianCollider count; any other object entering the zone
            // is ignored.
            if (otherGameobject.tag == "PedestrianCollider")
            {
                Debug.Log($"PedestrianDespawn.OnTriggerEnter: Pedestrian {otherGameobject.name} despawned");
                // The pedestrian is moved back to its start by ResetPosition rather than being
                // destroyed.
                Pedestrian.ResetPosition();
            }
        }
    }
}

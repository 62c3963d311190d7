/*
 * Marks an intermediate point on a waypoint route. Its sphere trigger is sized from
 * DetectionRadius, and in the editor it draws red until anything enters the trigger, then green.
 */
using UnityEngine;

namespace Braverex.Simulator.ITS.Tasks
{
    public class SubWaypointHandle : MonoBehaviour
    {
        private SphereCollider _collider;
        
        public FloatRadius DetectionRadius;
        private bool _collided = false;
    
        void Start()
        {
            // Needs a SphereCollider on the same object; the gizmo uses the same radius.
            _collider = GetComponent<SphereCollider>();
            _collider.radius = DetectionRadius.Radius;
        }

        // Update is called once per frame
        void Update()
        {
            
        }
        
        void OnDrawGizmos () {
            if (!_collided) {
                Gizmos.color = Color.red;
            } else { 
                Gizmos.color = Color.green;   
            }
            Gizmos.DrawSphere (transform.position, DetectionRadius.Radius);
        }

        private void OnTriggerEnter(Collider other) {
            Debug.LogWarning("COLLISION");
            _collided = true;
        }
    }
}

using UnityEngine;

namespace Braverex.Simulator.ITS.Tasks
{
    /// <summary>
    /// These are the main points for the Waypoint handler.
    /// These are the ones that the robot, and the guide arrow must visit.
    /// </summary>
    public class WaypointHandle : MonoBehaviour
    {
        // Start is called before the first frame update
        void Start()
        {
            
        }

        // Update is called once per frame
        void Update()
        {
            
        }

        /// <summary>
        /// Editor gizmos: a solid sphere of radius 1 inside a wire sphere of radius 2.
        /// </summary>
        void OnDrawGizmos () {
            Gizmos.color = Color.cyan;
            Gizmos.DrawSphere (transform.position, 1);
            Gizmos.color = Color.green;
            Gizmos.DrawWireSphere(transform.position, 2);
        }
    }
}

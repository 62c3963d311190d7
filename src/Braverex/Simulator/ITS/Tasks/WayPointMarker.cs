/*
 * Moves an animated marker along a route. Each frame it spins and eases toward TargetPosition.
 * When its trigger is entered after having been left, it tells the parent WaypointSubTaskManager
 * to advance, and that call sets the next target. Particles stay paused until PlayParticles runs.
 */
using UnityEngine;

namespace Braverex.Simulator.ITS.Tasks
{
    /// <summary>
    /// This is the moving waypoint responsible for moving and touching.
    /// The main point of this is to create some kind of animation.
    /// </summary>
    public class WayPointMarker : MonoBehaviour
    {
        public GameObject NextWaypoint;
        public bool Active_waypoint;
        
        private float _detectionRadius = 0.5f;
        private SphereCollider _collider;

        private int _rotation;

        private Vector3 velocity = Vector3.zero;
        public float smoothTime = 0.3f;

        private WaypointSubTaskManager _waypointManager;
        private bool _collider_disabled = true;

        public bool Moving;
        public Vector3 TargetPosition;

        private ParticleSystem _particles;
        // Start is called before the first frame update
        void Start()
        {
            _collider = GetComponent<SphereCollider>();
            _collider.radius = _detectionRadius;
            _waypointManager = transform.parent.GetComponent<WaypointSubTaskManager>();
            // The radius set just above is overwritten by the manager's DetectionRadius. Start
            // needs a parent with a WaypointSubTaskManager and a child named ScifiTris holding a
            // ParticleSystem.
            _collider.radius = _waypointManager.DetectionRadius;

            _particles = transform.Find("ScifiTris").GetComponent<ParticleSystem>();
            _particles.Pause();
        }

        // Update is called once per frame
        void Update()
        {
            // Spins 90 degrees per second about its own up axis. SmoothDamp keeps its velocity in
            // the field between frames and reaches the target in roughly smoothTime seconds.
            transform.RotateAround(transform.position, transform.up, Time.deltaTime * 90f);
            Mathf.PingPong(Time.time / 2, 1f);

            transform.position =
                Vector3.SmoothDamp(transform.position, TargetPosition, ref velocity, smoothTime);
        }

        private void OnTriggerEnter(Collider other)
        {
            // The flag starts true, so an enter counts only after an exit has armed it, and each
            // counted enter disarms it again. One pass through an object advances the route at
            // most once.
            if (!_collider_disabled)
            {
                _waypointManager.NextWaypoint();
                _collider_disabled = true;
            }
        }

        private void OnTriggerExit(Collider other)
        {
            if (_collider_disabled)
            {
                _collider_disabled = false;
            }
        }

        public void PlayParticles()
        {
            _particles.Play();
        }
    }
}

// Replacement for NWH Wheel Controller 3D (WheelController, WheelHit, CenterOfMass): keeps the values set; applies no forces.
using UnityEngine;

namespace NWH.WheelController3D
{
    public class WheelHit
    {
        public Vector3 point;
        public Vector3 normal;
        public Vector3 forwardDir;
        public Vector3 sidewaysDir;
        public float force;
        public float forwardSlip;
        public float sidewaysSlip;
        public Collider collider;
    }

    public class WheelController : MonoBehaviour
    {
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float rpm { get; set; }
        public float radius { get; set; } = 0.3f;

        // Ground under the wheel by a downward ray from the wheel's position (no force is computed).
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            if (Physics.Raycast(transform.position, -transform.up, out RaycastHit rh, radius * 1.5f))
            {
                hit.point = rh.point;
                hit.normal = rh.normal;
                hit.collider = rh.collider;
                hit.forwardDir = transform.forward;
                hit.sidewaysDir = transform.right;
                return true;
            }
            return false;
        }
    }

    public class CenterOfMass : MonoBehaviour
    {
    }
}

/*
 * Holds a marker's ID string and three 2D result points, and reports them in a text summary. In
 * the editor it draws the points as yellow spheres, placed in the object's local space at depth
 * 0.5.
 */
using UnityEngine;
using UnityEngine.InputSystem;

namespace Braverex.Simulator.Scenes.Objects
{
    public class QRInfo : MonoBehaviour
    {
        public string IdString;
        public Vector2 ResultPoint1;
        public Vector2 ResultPoint2;
        public Vector2 ResultPoint3;

        public Vector2 GetRp1() {
            return ResultPoint1;
        }

        public Vector2 GetRp2() {
            return ResultPoint2;
        }

        public Vector2 GetRp3() {
            return ResultPoint3;
        }

        public float GetDistance() {
            // transform.position converts to a Vector2 and drops z, so this measures from
            // ResultPoint2 to the object's world x and y.
            return Vector2.Distance(ResultPoint2, transform.position);
        }

        public override string ToString() {
            return "QRInfo{" +
                   "idString='" + IdString + '\'' +
                   ", xPosition=" + transform.position.x +
                   ", yPosition=" + transform.position.y +
                   ", distance=" + GetDistance() +
                   '}';
        }

        public void OnDrawGizmos() {
            // Sphere size is the product of the x scales of this object, its parent and, if
            // present, its grandparent, divided by 100. For example, 2 × 5 × 10 gives 0.1. A
            // parent is required.
            var diameter = transform.localScale.x * transform.parent.localScale.x;

            if (transform.parent.parent != null) diameter *= transform.parent.parent.localScale.x;

            diameter /= 100;

            Gizmos.color = Color.yellow;
            Gizmos.DrawSphere(transform.TransformPoint(ResultPoint1.x, ResultPoint1.y, 0.5f), diameter);
            Gizmos.DrawSphere(transform.TransformPoint(ResultPoint2.x, ResultPoint2.y, 0.5f), diameter);
            Gizmos.DrawSphere(transform.TransformPoint(ResultPoint3.x, ResultPoint3.y, 0.5f), diameter);
        }
    }
}

/*
 * A handle the user drags along one axis to rescale the edit cursor's selection. On press it
 * records the mouse point on that axis and the selection's scale. Each drag frame turns the mouse
 * travel into a snapped scale change, applies it through the cursor, and moves the handle to
 * follow the mouse. On release the scale is committed, the cursor is recentred, and the handle
 * returns to its resting local position.
 */
using System;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class DragScaleHandle : MonoBehaviour
    {
        public enum MoveAxis
        {
            X,
            Y,
            Z
        }
        public ObjectEditCursor Selector;

        public MoveAxis moveAxis;

        public Plane userPlane = new Plane(Vector3.up, Vector3.zero);

        private Vector3 OriginalLocalPosition;

        /// <summary>
        /// Size of one scale increment. It is also the floor that nonpositive scale components are
        /// raised to.
        /// </summary>
        public float ScaleStep = 0.5f;

        private Vector3 StartScale;

        private Collider _dragCollider;

        private void Start()
        {
            _dragCollider = gameObject.GetComponent<Collider>();
            // Stored once at Start so OnMouseUp can put the handle back after it has followed the
            // mouse.
            OriginalLocalPosition = transform.localPosition;
        }

        private Vector3 DragStartPoint;

        private void OnMouseDown()
        {
            DragStartPoint = GetPoint();
            StartScale = Selector.GetSelectedScale();
        }
        
        private void OnMouseDrag()
        {
            Vector3 dragDelta = GetPoint() - DragStartPoint;
            // Converts the world-space travel into this handle's local frame, so the axis
            // components are measured along the handle's own orientation.
            Vector3 localDelta = transform.InverseTransformDirection(dragDelta);
            Vector3 snappedLocalDelta = Vector3.zero;
            if (moveAxis == MoveAxis.X)
            {
                snappedLocalDelta.x = localDelta.x;
            }
            if (moveAxis == MoveAxis.Y)
            {
                snappedLocalDelta.y = localDelta.x;
            }
            if (moveAxis == MoveAxis.Z)
            {
                snappedLocalDelta.z = localDelta.x;
            }

            // Doubling, rounding half away from zero and then multiplying by ScaleStep snaps the
            // change. With ScaleStep 0.5, a travel of 0.8 gives round(1.6) = 2, which is 1.0. A
            // travel of 0.25 gives round(0.5) = 1, which is 0.5.
            var ScaleAdjustment = new Vector3(
                ((float) Math.Round(snappedLocalDelta.x * 2, MidpointRounding.AwayFromZero)) * ScaleStep,
                ((float) Math.Round(snappedLocalDelta.y * 2, MidpointRounding.AwayFromZero)) * ScaleStep,
                ((float) Math.Round(snappedLocalDelta.z * 2, MidpointRounding.AwayFromZero)) * ScaleStep
            );
            
            Vector3 AdjustedScale = StartScale + ScaleAdjustment;
            // Nonpositive components are raised to ScaleStep. For example, a start of 1 dragged by
            // -1.3 gives round(-2.6) = -3, which is -1.5. That yields -0.5, which becomes 0.5.
            if (AdjustedScale.x <= 0)
            {
                AdjustedScale.x = ScaleStep;
            }
            if (AdjustedScale.y <= 0)
            {
                AdjustedScale.y = ScaleStep;
            }
            if (AdjustedScale.z <= 0)
            {
                AdjustedScale.z = ScaleStep;
            }
            Selector.ChangeSelectedScale(AdjustedScale);
            // The handle follows the mouse along its axis while dragging; OnMouseUp puts it back.
            transform.position = GetPoint();
        }


        private void OnMouseUp()
        {
            var selectedScale = Selector.GetSelectedScale();
            // Re-applies the current scale through SetSelectedScale once the drag ends, while
            // ChangeSelectedScale is used for each drag frame.
            Selector.SetSelectedScale(selectedScale);
            // Recentres the cursor, since the object's centre can shift when it is rescaled.
            Selector.transform.position = Selector.GetAttachedCenter();

            transform.localPosition = OriginalLocalPosition;
        }

        public Vector3 GetPoint()
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            float enter;
            
            // Fallback when the ray misses the plane: the cursor's position, which gives zero
            // travel relative to itself.
            Vector3 point = Selector.transform.position;

            if (moveAxis == MoveAxis.X || moveAxis == MoveAxis.Z)
            {
                // Unlike the position handle, the planes and lines here use the cursor's axes
                // rather than this handle's. The handle moves during the drag, but the cursor does
                // not.
                userPlane.SetNormalAndPosition(Selector.transform.up, Selector.transform.position);
            
                if (userPlane.Raycast(ray, out enter))
                {
                    point = ray.GetPoint(enter);
                    
                    //Determine line and snap point
                    if (moveAxis == MoveAxis.X)
                    {
                        point = FindNearestPointOnLine(Selector.transform.position, Selector.transform.right, point);
                    }
                    if (moveAxis == MoveAxis.Z)
                    {
                        point = FindNearestPointOnLine(Selector.transform.position, Selector.transform.forward, point);
                    }
                }
                return point;
            }
            if (moveAxis == MoveAxis.Y)
            {
                userPlane.SetNormalAndPosition(Selector.transform.right, Selector.transform.position);
            
                if (userPlane.Raycast(ray, out enter))
                {
                    point = ray.GetPoint(enter);
                    
                    //Determine line and snap point
                    if (moveAxis == MoveAxis.Y)
                    {
                        point = FindNearestPointOnLine(Selector.transform.position, Selector.transform.up, point);
                    }
                    return point;
                }
            }

            return point;
        }
        /// <summary>
        /// Returns the point on the line through origin along direction that lies closest to point,
        /// found by projecting their offset onto the direction.
        /// </summary>
        private Vector3 FindNearestPointOnLine(Vector3 origin, Vector3 direction, Vector3 point)
        {
            //Get heading
            Vector3 heading = (point - origin);
            var projection = Vector3.Project(heading, direction);

            return origin + projection;
        }
    }
}

/*
 * A handle the user drags to move the edit cursor's selection. On each drag frame, GetPoint casts
 * the mouse ray onto a plane through the cursor. For single-axis handles it also projects the hit
 * onto that axis line. The result is offset so the object keeps its grab offset, then snapped to a
 * cell of the cursor's world grid and passed to the cursor. On release the position is committed
 * through the cursor's setter.
 */
using System;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class DragPositionHandle : MonoBehaviour
    {
        public enum MoveAxis
        {
            X,
            Y,
            Z,
            XY, 
            XZ,
            YZ
        }
        public ObjectEditCursor Selector;

        public MoveAxis moveAxis;

        /// <summary>
        /// Reused by GetPoint, which moves it through the cursor before every raycast; the initial
        /// up-facing plane is never used as it is.
        /// </summary>
        public Plane userPlane = new Plane(Vector3.up, Vector3.zero);

        /// <summary>
        /// The next three fields are captured on mouse down and stay fixed for the whole drag.
        /// </summary>
        private Vector3 _startDragPosition;
        private Vector3 _startSelectorPosition;
        private Vector3 _startPosition;
        
        private void OnMouseDown()
        {
            _startDragPosition = GetPoint();
            _startSelectorPosition = Selector.transform.position;
            _startPosition = Selector.GetSelectedPosition();
        }

        private void OnMouseDrag()
        {
            Vector3 dragPosition = GetPoint();
            // The two _startSelectorPosition terms cancel, so delta equals the grab point minus
            // the selection's start position. For example, a start of (2,0,3) grabbed at
            // (2.4,0,3.1) gives a delta of (0.4,0,0.1).
            Vector3 delta = (_startDragPosition - _startSelectorPosition) - (_startPosition - _startSelectorPosition);
            // Continuing the example, dragging to (5.4,0,3.1) gives (5,0,3). The object moves by
            // the mouse's travel instead of jumping its origin to the cursor.
            Vector3 correctedDragPosition = dragPosition - delta;

            
            
            Vector3Int getCell = Selector.WorldGrid.WorldToCell(correctedDragPosition);
            // Clamps the cell's z index to zero or more, so a drag cannot reach a cell with a
            // negative z index.
            getCell.z = Math.Max(0, getCell.z);
            Vector3 retrieveCell = Selector.WorldGrid.CellToWorld(getCell);
            

            
            // ChangeSelectedPosition receives each snapped value during the drag;
            // SetSelectedPosition is called only on release.
            Selector.ChangeSelectedPosition(retrieveCell);
            // Recentres the cursor on the attached object after each snap, so the next GetPoint
            // builds its plane through the new position.
            Selector.transform.position = Selector.GetAttachedCenter();
        }

        private void OnMouseUp()
        {
            Selector.transform.position = Selector.GetAttachedCenter();

            // Feeds the current selected position back through SetSelectedPosition, committing
            // where the drag ended.
            Selector.SetSelectedPosition(Selector.GetSelectedPosition());
        }

        public Vector3 GetPoint()
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            float enter;
            
            // Fallback when the ray misses the plane (for example, a ray parallel to it): the
            // handle's own position is returned.
            Vector3 point = transform.position;
            // X, Z and XZ handles use a plane through the cursor whose normal is this handle's up.
            // Single-axis handles are then pinned to the handle's right or forward line.
            if (moveAxis == MoveAxis.X || moveAxis == MoveAxis.Z || moveAxis == MoveAxis.XZ)
            {
                userPlane.SetNormalAndPosition(transform.up, Selector.transform.position);
            
                if (userPlane.Raycast(ray, out enter))
                {
                    point = ray.GetPoint(enter);
                    
                    //Determine line and snap point
                    if (moveAxis == MoveAxis.X)
                    {
                        point = FindNearestPointOnLine(Selector.transform.position, transform.right, point);
                    }
                    if (moveAxis == MoveAxis.Z)
                    {
                        point = FindNearestPointOnLine(Selector.transform.position, transform.forward, point);
                    }
                }
            }
            else if(moveAxis == MoveAxis.Y || moveAxis == MoveAxis.YZ)
            {
                // Y and YZ handles use a plane whose normal is this handle's right. Y is then
                // pinned to the handle's up line.
                userPlane.SetNormalAndPosition(transform.right, Selector.transform.position);
            
                if (userPlane.Raycast(ray, out enter))
                {
                    point = ray.GetPoint(enter);
                    
                    //Determine line and snap point
                    if (moveAxis == MoveAxis.Y)
                    {
                        point = FindNearestPointOnLine(Selector.transform.position, transform.up, point);
                    }
                    return point;
                }

            }
            else
            {
                // Only XY reaches this branch. It uses a plane facing along the handle's forward,
                // with no line projection.
                userPlane.SetNormalAndPosition(transform.forward, Selector.transform.position);
            
                if (userPlane.Raycast(ray, out enter))
                {
                    point = ray.GetPoint(enter);
                    return point;
                }
            }
            return point;
        }
        private Vector3 FindNearestPointOnLine(Vector3 origin, Vector3 direction, Vector3 point)
        {
            //Get heading
            Vector3 heading = (point - origin);
            // Projecting the offset onto the direction gives the closest point on the line through
            // origin. For origin (0,0,0), direction right and point (3,0,2), the result is
            // (3,0,0).
            var projection = Vector3.Project(heading, direction);

            return origin + projection;
        }
    }
}

/*
 * Positions the editing gizmo on one selected world object and relays edits to subscribed
 * listeners. EditObject attaches the cursor to the object. It shows only the handles that the
 * object's CustomWorldObjectData allows and disables the object's solid colliders. StopEditObject
 * and DeleteObject undo that and clear the selection. Position and scale edits go through Change
 * methods, which notify listeners with false and re-centre the cursor; Set methods call the
 * matching Change method and then notify again with true. The methods read and write a
 * PositionPivot/RotationPivot/ScalePivot child chain inside the selected object.
 */
using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class ObjectEditCursor : MonoBehaviour
    {
        public Grid WorldGrid;
        public GameObject SelectedObject;
        public GameObject PositionHandle;
        public GameObject ScaleHandle;
        public GameObject RotationHandle;

        /// <summary>
        /// Listeners are notified in subscription order; the list exists from construction, so
        /// Subscribe works even before Start runs.
        /// </summary>
        private List<ICursorListener> _cursorListeners = new List<ICursorListener>();

        private Camera _camera;

        public void Start()
        {
            _camera = Camera.main;
        }

        public void Update()
        {
            // Handles grow as the orthographic camera zooms out but never drop below unit scale:
            // orthographicSize 10 gives 2.5, while 3 gives max(1, 0.75) = 1.
            float scaleFactor = Mathf.Max(1f, _camera.orthographicSize / 4);
            transform.localScale = new Vector3(scaleFactor, scaleFactor, scaleFactor);
        }

        public void Subscribe(ICursorListener cursorListener)
        {
            _cursorListeners.Add(cursorListener);
        }

        public void Unsubscribe(ICursorListener cursorListener)
        {
            _cursorListeners.Remove(cursorListener);
        }

        /// <summary>
        /// Precondition: selObject must carry CustomWorldObjectData on its root, since its flags
        /// are read without a null check.
        /// </summary>
        public void EditObject(GameObject selObject)
        {
            SelectedObject = selObject;
            transform.position = GetAttachedCenter();
            transform.localEulerAngles = GetSelectedRotation();
            var data = SelectedObject.GetComponent<CustomWorldObjectData>();
            ToggleHandles(data.CanMove, data.CanScale, data.CanRotate);
            ToggleObjectColliders(false);
        }

        public void DeleteObject()
        {
            // Listeners are told before the object is destroyed so they can still read it; Unity
            // defers the Destroy itself to the end of the frame.
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectDeleted(SelectedObject);
            }

            ToggleObjectColliders(true);
            Destroy(SelectedObject);
            SelectedObject = null;
            ToggleHandles(false, false, false);
        }

        public void StopEditObject()
        {
            // Makes repeated calls harmless, since ToggleObjectColliders dereferences the
            // selection.
            if (SelectedObject != null)
            {
                ToggleObjectColliders(true);
                ToggleHandles(false, false, false);
                SelectedObject = null;
            }
        }

        public void ToggleObjectColliders(bool state)
        {
            var colliders = SelectedObject.GetComponentsInChildren<Collider>();
            foreach (var coll in colliders)
            {
                // Only solid colliders are switched; trigger colliders keep whatever state they
                // had.
                if (!coll.isTrigger)
                {
                    coll.enabled = state;
                }
            }
        }

        public void Highlight(bool state)
        {
            if (SelectedObject != null)
            {
                // Adding ObjectHighlighter appends an outline material on its Start; destroying it
                // removes that slot again through its OnDisable.
                if (state)
                    SelectedObject.AddComponent<ObjectHighlighter>();
                else
                {
                    ObjectHighlighter highlighter = SelectedObject.GetComponent<ObjectHighlighter>();
                    if (highlighter != null)
                        Destroy(highlighter);
                }
            }
        }

        /// <summary>
        /// Scale lives on the ScalePivot child rather than the root. Listeners get false to mark an
        /// in-progress change, and the cursor is re-centred because the collider's height may have
        /// changed.
        /// </summary>
        public void ChangeSelectedScale(Vector3 scale)
        {
            SelectedObject.transform.Find("PositionPivot/RotationPivot/ScalePivot").localScale = scale;
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectScaled(SelectedObject, false);
            }
            transform.position = GetAttachedCenter();
        }

        /// <summary>
        /// Listeners hear about one call twice: first with false from ChangeSelectedScale, then
        /// with true to mark the value as committed.
        /// </summary>
        public void SetSelectedScale(Vector3 scale)
        {
            ChangeSelectedScale(scale);
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectScaled(SelectedObject, true);
            }
        }

        public Vector3 GetSelectedPosition()
        {
            return SelectedObject.transform.position;
        }

        public Vector3 GetSelectedScale()
        {
            return SelectedObject.transform.Find("PositionPivot/RotationPivot/ScalePivot").localScale;
        }

        public Vector3 GetSelectedCellPosition()
        {
            Vector3 cellPosition = GetSelectedPosition();
            Vector3Int cell = WorldGrid.WorldToCell(cellPosition);
            // The cell's y and z are swapped before scaling by cellSize: cell (2, 3, 1) with
            // cellSize (1, 0.5, 1) becomes (2, 1, 3) and then (2, 0.5, 3).
            Vector3 pos = new Vector3(cell.x, cell.z, cell.y);
            pos.Scale(WorldGrid.cellSize);
            return pos;
        }

        public Vector3 GetSelectedRotation()
        {
            // Returns RotationPivot's local rotation as Euler angles in degrees.
            return SelectedObject.transform.Find("PositionPivot/RotationPivot").localRotation.eulerAngles;
        }

        public void ChangeSelectedPosition(Vector3 position)
        {
            SelectedObject.transform.position = position;
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectMoved(SelectedObject, false);
            }
            transform.position = GetAttachedCenter();
        }

        /// <summary>
        /// Like SetSelectedScale, this sends an in-progress notification followed by a committed
        /// one.
        /// </summary>
        public void SetSelectedPosition(Vector3 position)
        {
            ChangeSelectedPosition(position);
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectMoved(SelectedObject, true);
            }
        }

        public void SetSelectedRotation(Vector3 eulerRotation)
        {
            // Unlike the position and scale setters, this sends a single notification with no
            // commit flag and leaves the cursor where it is.
            SelectedObject.transform.Find("PositionPivot/RotationPivot").eulerAngles = eulerRotation;
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectRotated(SelectedObject);
            }
        }

        public void ToggleHandles(bool position, bool scale, bool rotation)
        {
            PositionHandle.SetActive(position);
            ScaleHandle.SetActive(scale);            
            RotationHandle.SetActive(rotation);            
        }

        /// <summary>
        /// Takes the horizontal position from PositionPivot and the height from the preferred
        /// collider's bounds centre. A pivot at (4, 0, 7) with a bounds centre y of 1.5 gives (4,
        /// 1.5, 7), so the cursor sits at the object's mid-height.
        /// </summary>
        public Vector3 GetAttachedCenter()
        {
            Transform pivot = SelectedObject.transform.Find("PositionPivot");
            var objectData = SelectedObject.GetComponentInChildren<CustomWorldObjectData>();
            Vector3 center = objectData.GetPreferredColliderOrDefault().bounds.center;
            Vector3 pos = pivot.position;
            pos.y = center.y;
            return pos;
        }
    }
}

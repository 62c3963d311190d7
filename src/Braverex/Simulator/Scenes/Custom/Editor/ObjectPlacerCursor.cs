/*
 * Carries a copy of a prefab under the mouse, snapped to grid cells, until it is placed or
 * dropped. GrabObject clones the prefab as a child of the cursor, moves the hierarchy to the
 * Ignore Raycast layer and makes its rigidbodies kinematic. Update then raycasts only against the
 * Default layer, so the held copy never blocks its own ray. PlaceObject restores the Default layer
 * and hands the copy to every listener, then destroys it through UngrabObject.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class ObjectPlacerCursor : MonoBehaviour
    {
        public GameObject HeldObject;
        public string HeldObjectName;
        public Grid WorldGrid;
        public GameObject Floor;

        /// <summary>
        /// Start creates this list, so Subscribe must not be called before Start has run.
        /// </summary>
        private List<ICursorListener> _cursorListeners;

        public void Start()
        {
            _cursorListeners = new List<ICursorListener>();
        }

        public void Subscribe(ICursorListener cursorListener)
        {
            _cursorListeners.Add(cursorListener);
        }

        public void Unsubscribe(ICursorListener cursorListener)
        {
            _cursorListeners.Remove(cursorListener);
        }

        private void Update()
        {
            if (HeldObject != null)
            {
                Ray camRay = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                int layerMask = 1 << LayerMask.NameToLayer("Default");
                if (Physics.Raycast(camRay, out hit, float.PositiveInfinity, layerMask,
                    QueryTriggerInteraction.Ignore))
                {
                    Vector3Int cell = WorldGrid.WorldToCell(hit.point);
                    // A hit below cell row 0 on the grid's z axis is lifted back to row 0.
                    cell.z = Mathf.Max(0, cell.z); // Keep y+ in the world
                    Vector3 position = WorldGrid.GetCellCenterWorld(cell);
                    var gSize = WorldGrid.cellSize;
                    // Moves the cell centre half a cell forward in x and z and half a cell down in
                    // y: with cellSize (1, 1, 1), a centre of (0.5, 0.5, 0.5) becomes (1, 0, 1).
                    position += new Vector3(gSize.x / 2f, -gSize.y / 2f, gSize.z / 2f);
                    transform.position = position;
                }
            }
        }

        public void ToggleRigidBodies(GameObject gobject, bool status)
        {
            var rigidbodies = gobject.GetComponentsInChildren<Rigidbody>();
            for (int i = 0; i < rigidbodies.Length; i++)
            {
                Rigidbody rb = rigidbodies[i];
                rb.detectCollisions = status;
                // With status false, the rigidbodies turn kinematic and lose gravity and
                // collisions, so the held copy neither falls nor pushes the scene; true reverses
                // all three.
                rb.isKinematic = !status;
                rb.useGravity = status;
            }
        }

        public void GrabObject(string heldObjectName, GameObject heldObject)
        {
            HeldObject = Instantiate(heldObject, gameObject.transform);
            HeldObject.transform.localPosition = Vector3.zero;
            int ignoreLayer = LayerMask.NameToLayer("Ignore Raycast");
            HeldObject.layer = ignoreLayer;
            // Walks the cursor's own hierarchy, which now includes the new child, so every
            // transform under the cursor gets the layer.
            foreach (var transform in transform.GetComponentsInChildren<Transform>())
            {
                transform.gameObject.layer = ignoreLayer;
            }

            ToggleRigidBodies(HeldObject, false);
            HeldObjectName = heldObjectName;
        }

        public void UngrabObject()
        {
            Destroy(HeldObject);
            HeldObjectName = null;
        }

        public void PlaceObject()
        {
            int defaultLayer = LayerMask.NameToLayer("Default");
            HeldObject.layer = defaultLayer;
            foreach (var transform in transform.GetComponentsInChildren<Transform>())
            {
                transform.gameObject.layer = defaultLayer;
            }
            foreach (ICursorListener listener in _cursorListeners)
            {
                listener.OnObjectPlaced(HeldObjectName, HeldObject);
            }

            UngrabObject();
        }
    }
}

/*
 * Passes cursor edits on to the world model. On Start it fetches the required CustomWorldManager
 * and subscribes itself to the placer and edit cursors. Each callback then sends the placed,
 * edited or deleted object to the manager and flags the editor UI as having unsaved changes. Move
 * and scale callbacks act only when told the change is final, so intermediate notifications never
 * reach the manager.
 */
using System;
using TMPro;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    [RequireComponent(typeof(CustomWorldManager))]
    public class CustomWorldDataHandler : MonoBehaviour, ICursorListener
    {
        private CustomWorldManager WorldManager;
        public EditorUIController EditorUIController;

        public ObjectPlacerCursor PlacerCursor;
        public ObjectEditCursor EditCursor;
        private void Start()
        {
            // Fetched before subscribing, so every callback that arrives later has a manager to
            // use.
            WorldManager = GetComponent<CustomWorldManager>();

            PlacerCursor.Subscribe(this);
            EditCursor.Subscribe(this);
        }

        public void OnObjectMoved(GameObject gobject, bool final)
        {
            // Only the final notification is recorded. Earlier ones are ignored and leave the save
            // flag untouched.
            if (final)
            {
                WorldManager.EditObject(gobject);
                EditorUIController.PendingSaveChanges = true;
            }
        }

        public void OnObjectPlaced(string name, GameObject gobject)
        {
            WorldManager.PlaceObject(name, gobject);
            EditorUIController.PendingSaveChanges = true;
        }

        /// <summary>
        /// Rotation carries no final flag, so each rotation step is recorded and marks the world
        /// unsaved.
        /// </summary>
        public void OnObjectRotated(GameObject gobject)
        {
            WorldManager.EditObject(gobject);
            EditorUIController.PendingSaveChanges = true;
        }

        public void OnObjectScaled(GameObject gobject, bool final)
        {
            if (final)
            {
                WorldManager.EditObject(gobject);
                EditorUIController.PendingSaveChanges = true;
            }
        }

        public void OnObjectDeleted(GameObject gobject)
        {
            WorldManager.DeleteObject(gobject);
            EditorUIController.PendingSaveChanges = true;
        }
    }
}

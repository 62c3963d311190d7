/*
 * Declares callbacks for placing, moving, rotating, scaling and deleting GameObjects. The move and
 * scale callbacks take a final flag that defaults to true.
 */
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public interface ICursorListener
    {
        void OnObjectPlaced(string name, GameObject gobject);
        void OnObjectMoved(GameObject gobject, bool final = true);
        void OnObjectRotated(GameObject gobject);
        void OnObjectScaled(GameObject gobject, bool final = true);
        void OnObjectDeleted(GameObject gobject);
    }
}

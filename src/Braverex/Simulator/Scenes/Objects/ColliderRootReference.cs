using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary>
    /// Put on a child collider to name the object it belongs to, so a ray that hits the child
    /// counts as a hit on that object.
    /// </summary>
    public class ColliderRootReference : MonoBehaviour
    {
        public GameObject RootObject;
    }
}

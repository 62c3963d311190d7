/*
 * Holds a reference to an attached sphere object and an offset vector, with no behaviour of its
 * own.
 */
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class CylinderSphere : MonoBehaviour
    {
        public GameObject AttachedSphere;
        public Vector3 SphereOffset;
    }
}

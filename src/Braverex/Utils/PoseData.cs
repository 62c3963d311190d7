/*
 * Holds a position Vector3 and a rotation Quaternion together as one pose value.
 */
using UnityEngine;

namespace Braverex.Utils
{
    public struct PoseData
    {
        public Vector3 Pos;
        public Quaternion Rot;
    }
}

using UnityEngine;

namespace Braverex.Utils
{
    /// <summary>
    /// Conversions between tracked poses and transformation matrices.
    /// </summary>
    public static class ARUtils
    {
        /// <summary>
        /// Builds the pose's matrix; with toLeftHandCoordinateSystem the Y axis is mirrored on
        /// both sides, turning a right-handed camera pose into Unity's left-handed space.
        /// </summary>
        public static Matrix4x4 ConvertPoseDataToMatrix(ref PoseData poseData, bool toLeftHandCoordinateSystem)
        {
            Matrix4x4 matrix = Matrix4x4.TRS(poseData.Pos, poseData.Rot, Vector3.one);
            if (toLeftHandCoordinateSystem)
            {
                Matrix4x4 invertY = Matrix4x4.Scale(new Vector3(1, -1, 1));
                matrix = invertY * matrix * invertY;
            }
            return matrix;
        }

        public static Quaternion ExtractRotationFromMatrix(ref Matrix4x4 matrix)
        {
            return Quaternion.LookRotation(matrix.GetColumn(2), matrix.GetColumn(1));
        }
    }
}

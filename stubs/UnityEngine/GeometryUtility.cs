// Stand-in for Unity's GeometryUtility (camera frustum planes, box-in-frustum test).
namespace UnityEngine
{
    public static class GeometryUtility
    {
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix);
        }

        // Order as Unity: left, right, bottom, top, near, far; normals point into the frustum.
        public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
        {
            Matrix4x4 m = worldToProjectionMatrix;
            Vector4 r0 = m.GetRow(0);
            Vector4 r1 = m.GetRow(1);
            Vector4 r2 = m.GetRow(2);
            Vector4 r3 = m.GetRow(3);
            return new[]
            {
                FromRow(r3 + r0),
                FromRow(r3 - r0),
                FromRow(r3 + r1),
                FromRow(r3 - r1),
                FromRow(r3 + r2),
                FromRow(r3 - r2)
            };
        }

        private static Plane FromRow(Vector4 v)
        {
            Vector3 n = new Vector3(v.x, v.y, v.z);
            float length = n.magnitude;
            return new Plane(n / length, v.w / length);
        }

        // False only when the box lies wholly on the outer side of some plane.
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 c = bounds.center;
            Vector3 e = bounds.extents;
            foreach (Plane p in planes)
            {
                Vector3 n = p.normal;
                float radius = e.x * Mathf.Abs(n.x) + e.y * Mathf.Abs(n.y) + e.z * Mathf.Abs(n.z);
                if (p.GetDistanceToPoint(c) + radius < 0f)
                {
                    return false;
                }
            }
            return true;
        }
    }
}

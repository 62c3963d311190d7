// Stand-in for Unity's colliders (Collider, Box/Sphere/CapsuleCollider): shapes for raycasts and trigger overlaps.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        public PhysicMaterial sharedMaterial { get; set; }
        /// <summary>
        /// A plain property that is independent of sharedMaterial in this stub, unlike Unity, where
        /// reading material makes and returns a per-collider copy of the shared material.
        /// </summary>
        public PhysicMaterial material { get; set; }

        public Collider()
        {
            Physics.ColliderCreated();
        }

        public Rigidbody attachedRigidbody => GetComponentInParent<Rigidbody>();

        // The collider's shape as a box in the transform's local space.
        internal virtual void LocalBox(out Vector3 center, out Vector3 size)
        {
            center = Vector3.zero;
            size = Vector3.zero;
        }

        internal virtual bool IsSphere => false;

        // World-space shape, recomputed only when the transform chain or the shape changed.
        internal sealed class Geometry
        {
            public Collider Owner;
            public int Version = -1;
            public Transform[] Chain = new Transform[0];
            public Vector3[] Positions = new Vector3[0];
            public Quaternion[] Rotations = new Quaternion[0];
            public Vector3[] Scales = new Vector3[0];
            public Vector3 ShapeCenter;
            public Vector3 ShapeSize;
            public Matrix4x4 ToWorld;
            public Matrix4x4 ToLocal;
            public Matrix4x4 NormalToWorld;
            public bool Invertible;
            public Vector3 Min;
            public Vector3 Max;
            public Vector3 SphereCenter;
            public float SphereRadius;
            public bool Active;
        }

        private Geometry m_Geometry;

        private static bool Same(Vector3 a, Vector3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
        private static bool Same(Quaternion a, Quaternion b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;

        internal Geometry GetGeometry()
        {
            LocalBox(out Vector3 c, out Vector3 s);
            Geometry g = m_Geometry;
            if (g == null || !ReferenceEquals(g.Owner, this))
            {
                // A copied component shares the reference; give it its own.
                g = m_Geometry = new Geometry { Owner = this };
            }
            else if (Same(g.ShapeCenter, c) && Same(g.ShapeSize, s) && (g.Version == Transform.s_Version || ChainUnchanged(g)))
            {
                g.Version = Transform.s_Version;
                return g;
            }
            Rebuild(g, c, s);
            g.Version = Transform.s_Version;
            return g;
        }

        // Also refreshes whether every object up the chain is active.
        private bool ChainUnchanged(Geometry g)
        {
            int i = 0;
            bool active = true;
            for (Transform t = transform; t != null; t = t.parent, i++)
            {
                if (i >= g.Chain.Length || !ReferenceEquals(g.Chain[i], t) || !Same(g.Positions[i], t.localPosition)
                    || !Same(g.Rotations[i], t.localRotation) || !Same(g.Scales[i], t.localScale))
                {
                    return false;
                }
                active &= t.gameObject.activeSelf;
            }
            g.Active = active;
            return i == g.Chain.Length;
        }

        private void Rebuild(Geometry g, Vector3 c, Vector3 s)
        {
            int depth = 0;
            for (Transform t = transform; t != null; t = t.parent)
            {
                depth++;
            }
            g.Chain = new Transform[depth];
            g.Positions = new Vector3[depth];
            g.Rotations = new Quaternion[depth];
            g.Scales = new Vector3[depth];
            int i = 0;
            for (Transform t = transform; t != null; t = t.parent, i++)
            {
                g.Chain[i] = t;
                g.Positions[i] = t.localPosition;
                g.Rotations[i] = t.localRotation;
                g.Scales[i] = t.localScale;
            }
            g.ShapeCenter = c;
            g.ShapeSize = s;
            g.Active = gameObject.activeInHierarchy;
            g.ToWorld = transform.localToWorldMatrix;
            Vector3 ls = transform.lossyScale;
            g.Invertible = ls.x != 0 && ls.y != 0 && ls.z != 0;
            g.ToLocal = g.Invertible ? g.ToWorld.inverse : Matrix4x4.identity;
            g.NormalToWorld = g.ToLocal.transpose;
            if (IsSphere)
            {
                g.SphereCenter = g.ToWorld.MultiplyPoint3x4(c);
                g.SphereRadius = s.x * 0.5f * Mathf.Max(Mathf.Abs(ls.x), Mathf.Max(Mathf.Abs(ls.y), Mathf.Abs(ls.z)));
                Vector3 r = new Vector3(g.SphereRadius, g.SphereRadius, g.SphereRadius);
                g.Min = g.SphereCenter - r;
                g.Max = g.SphereCenter + r;
                return;
            }
            WorldBox(g.ToWorld, c, s, out g.Min, out g.Max);
        }

        // The world axis-aligned box around a local box (centre c, size s) under m.
        internal static void WorldBox(Matrix4x4 m, Vector3 c, Vector3 s, out Vector3 min, out Vector3 max)
        {
            Vector3 e = s * 0.5f;
            Vector3 ax = m.MultiplyVector(new Vector3(e.x, 0, 0));
            Vector3 ay = m.MultiplyVector(new Vector3(0, e.y, 0));
            Vector3 az = m.MultiplyVector(new Vector3(0, 0, e.z));
            Vector3 we = new Vector3(
                Mathf.Abs(ax.x) + Mathf.Abs(ay.x) + Mathf.Abs(az.x),
                Mathf.Abs(ax.y) + Mathf.Abs(ay.y) + Mathf.Abs(az.y),
                Mathf.Abs(ax.z) + Mathf.Abs(ay.z) + Mathf.Abs(az.z));
            Vector3 wc = m.MultiplyPoint3x4(c);
            min = wc - we;
            max = wc + we;
        }

        public Bounds bounds
        {
            get
            {
                // In this stub the box is computed even when the collider is disabled or its
                // object is inactive. Unity returns an empty bounding box in those cases.
                Geometry g = GetGeometry();
                return new Bounds((g.Min + g.Max) * 0.5f, g.Max - g.Min);
            }
        }

        public Vector3 ClosestPoint(Vector3 position)
        {
            Geometry g = GetGeometry();
            if (IsSphere)
            {
                Vector3 d = position - g.SphereCenter;
                float r = g.SphereRadius;
                return d.sqrMagnitude <= r * r ? position : g.SphereCenter + d.normalized * r;
            }
            if (!g.Invertible)
            {
                return ClosestPointOnBounds(position);
            }
            Vector3 p = g.ToLocal.MultiplyPoint3x4(position);
            Vector3 min = g.ShapeCenter - g.ShapeSize * 0.5f, max = g.ShapeCenter + g.ShapeSize * 0.5f;
            p = new Vector3(Mathf.Clamp(p.x, min.x, max.x), Mathf.Clamp(p.y, min.y, max.y), Mathf.Clamp(p.z, min.z, max.z));
            return g.ToWorld.MultiplyPoint3x4(p);
        }

        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            Geometry g = GetGeometry();
            return new Vector3(Mathf.Clamp(position.x, g.Min.x, g.Max.x), Mathf.Clamp(position.y, g.Min.y, g.Max.y), Mathf.Clamp(position.z, g.Min.z, g.Max.z));
        }

        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return RaycastShape(ray.origin, ray.direction.normalized, maxDistance, out hitInfo);
        }

        // Entry distance of a ray into an axis-aligned box; false when it misses or starts inside or on it.
        private static bool Slab(Vector3 o, Vector3 d, Vector3 min, Vector3 max, float maxDistance, out float tEnter, out int axis, out float axisSign)
        {
            tEnter = float.NegativeInfinity;
            float tExit = float.PositiveInfinity;
            axis = -1;
            axisSign = 0;
            return Axis(0, o.x, d.x, min.x, max.x, ref tEnter, ref tExit, ref axis, ref axisSign)
                && Axis(1, o.y, d.y, min.y, max.y, ref tEnter, ref tExit, ref axis, ref axisSign)
                && Axis(2, o.z, d.z, min.z, max.z, ref tEnter, ref tExit, ref axis, ref axisSign)
                && axis >= 0 && tEnter > 0 && tEnter <= maxDistance;
        }

        private static bool Axis(int i, float o, float d, float min, float max, ref float tEnter, ref float tExit, ref int axis, ref float axisSign)
        {
            if (d > -1e-12f && d < 1e-12f)
            {
                return o >= min && o <= max;
            }
            float t1 = (min - o) / d, t2 = (max - o) / d;
            float sign = -1f;
            if (t1 > t2)
            {
                float tmp = t1;
                t1 = t2;
                t2 = tmp;
                sign = 1f;
            }
            if (t1 > tEnter)
            {
                tEnter = t1;
                axis = i;
                axisSign = sign;
            }
            if (t2 < tExit)
            {
                tExit = t2;
            }
            return tEnter <= tExit && tExit >= 0;
        }

        // A ray starting inside the shape or on its surface does not hit it, as in Unity.
        internal bool RaycastShape(Vector3 origin, Vector3 dir, float maxDistance, out RaycastHit hit)
        {
            hit = default;
            Geometry g = GetGeometry();
            if (!g.Active || !Slab(origin, dir, g.Min, g.Max, maxDistance, out _, out _, out _) && !ContainsPoint(g, origin))
            {
                return false;
            }
            if (IsSphere)
            {
                return RaycastSphere(g, origin, dir, maxDistance, ref hit);
            }
            if (!g.Invertible)
            {
                return false;
            }
            Vector3 o = g.ToLocal.MultiplyPoint3x4(origin);
            Vector3 d = g.ToLocal.MultiplyVector(dir);
            Vector3 half = g.ShapeSize * 0.5f;
            if (!Slab(o, d, g.ShapeCenter - half, g.ShapeCenter + half, maxDistance, out float t, out int axis, out float sign))
            {
                return false;
            }
            Vector3 n = Vector3.zero;
            n[axis] = sign;
            hit.m_Point = origin + dir * t;
            hit.m_Normal = g.NormalToWorld.MultiplyVector(n).normalized;
            hit.m_Distance = t;
            hit.m_Collider = this;
            return true;
        }

        private static bool ContainsPoint(Geometry g, Vector3 p)
        {
            return p.x >= g.Min.x && p.y >= g.Min.y && p.z >= g.Min.z && p.x <= g.Max.x && p.y <= g.Max.y && p.z <= g.Max.z;
        }

        private bool RaycastSphere(Geometry g, Vector3 origin, Vector3 dir, float maxDistance, ref RaycastHit hit)
        {
            Vector3 oc = origin - g.SphereCenter;
            float r = g.SphereRadius;
            float cc = Vector3.Dot(oc, oc) - r * r;
            if (cc <= 0)
            {
                return false;
            }
            float b = Vector3.Dot(oc, dir);
            float disc = b * b - cc;
            if (b > 0 || disc < 0)
            {
                return false;
            }
            float t = -b - Mathf.Sqrt(disc);
            if (t > maxDistance)
            {
                return false;
            }
            hit.m_Point = origin + dir * t;
            hit.m_Normal = (hit.m_Point - g.SphereCenter).normalized;
            hit.m_Distance = t;
            hit.m_Collider = this;
            return true;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public Vector3 size { get; set; } = Vector3.one;

        internal override void LocalBox(out Vector3 c, out Vector3 s)
        {
            c = center;
            s = new Vector3(Mathf.Abs(size.x), Mathf.Abs(size.y), Mathf.Abs(size.z));
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public float radius { get; set; } = 0.5f;

        internal override bool IsSphere => true;

        internal override void LocalBox(out Vector3 c, out Vector3 s)
        {
            c = center;
            float d = 2f * Mathf.Abs(radius);
            s = new Vector3(d, d, d);
        }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; } = Vector3.zero;
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;

        // Approximated by the box around the capsule.
        internal override void LocalBox(out Vector3 c, out Vector3 s)
        {
            // Unity tests the actual capsule with rounded ends, so rays, ClosestPoint and bounds
            // near the capsule's ends can differ from this box.
            c = center;
            float d = 2f * Mathf.Abs(radius);
            s = new Vector3(d, d, d);
            s[Mathf.Clamp(direction, 0, 2)] = Mathf.Max(d, Mathf.Abs(height));
        }
    }
}

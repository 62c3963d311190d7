// Stand-in for Unity's physics queries and contact messages: raycasts against collider shapes, trigger/collision messages from overlapping bounds.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public enum QueryTriggerInteraction
    {
        UseGlobal = 0,
        Ignore = 1,
        Collide = 2
    }

    public enum PhysicMaterialCombine
    {
        Average = 0,
        Multiply = 1,
        Minimum = 2,
        Maximum = 3
    }

    public class PhysicMaterial : Object
    {
        public float dynamicFriction { get; set; } = 0.6f;
        public float staticFriction { get; set; } = 0.6f;
        public float bounciness { get; set; }
        public PhysicMaterialCombine frictionCombine { get; set; }
        public PhysicMaterialCombine bounceCombine { get; set; }

        public PhysicMaterial()
        {
        }

        public PhysicMaterial(string name)
        {
            this.name = name;
        }
    }

    public struct RaycastHit
    {
        internal Vector3 m_Point;
        internal Vector3 m_Normal;
        internal float m_Distance;
        internal Collider m_Collider;

        public Vector3 point { get => m_Point; set => m_Point = value; }
        public Vector3 normal { get => m_Normal; set => m_Normal = value; }
        public float distance { get => m_Distance; set => m_Distance = value; }
        public Collider collider => m_Collider;

        public Rigidbody rigidbody => m_Collider != null ? m_Collider.attachedRigidbody : null;

        public Transform transform
        {
            get
            {
                if (m_Collider == null)
                {
                    return null;
                }
                Rigidbody rb = m_Collider.attachedRigidbody;
                return rb != null ? rb.transform : m_Collider.transform;
            }
        }
    }

    public struct ContactPoint
    {
        internal Vector3 m_Point;
        internal Vector3 m_Normal;
        internal Collider m_ThisCollider;
        internal Collider m_OtherCollider;
        internal float m_Separation;

        public Vector3 point => m_Point;
        public Vector3 normal => m_Normal;
        public float separation => m_Separation;
    }

    public class Collision
    {
        internal Collider m_Collider;
        internal Vector3 m_RelativeVelocity;
        internal ContactPoint[] m_Contacts = new ContactPoint[0];

        public Collider collider => m_Collider;
        public GameObject gameObject => m_Collider != null ? m_Collider.gameObject : null;
        public Transform transform => rigidbody != null ? rigidbody.transform : (m_Collider != null ? m_Collider.transform : null);
        public Rigidbody rigidbody => m_Collider != null ? m_Collider.attachedRigidbody : null;
        /// <summary>
        /// Always zero here, while Unity reports the total impulse applied to resolve the contact.
        /// </summary>
        public Vector3 impulse => Vector3.zero;
        public ContactPoint[] contacts => m_Contacts;

    }

    public static class Physics
    {
        public const int IgnoreRaycastLayer = 1 << 2;
        public const int DefaultRaycastLayers = ~IgnoreRaycastLayer;

        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);
        public static bool queriesHitTriggers { get; set; } = true;
        public static bool autoSimulation { get; set; } = true;

        private enum PairKind
        {
            Trigger,
            Collision
        }

        // Unordered collider pair compared by reference.
        private sealed class PairComparer : IEqualityComparer<(Collider, Collider)>
        {
            public bool Equals((Collider, Collider) p, (Collider, Collider) q)
            {
                return (ReferenceEquals(p.Item1, q.Item1) && ReferenceEquals(p.Item2, q.Item2))
                    || (ReferenceEquals(p.Item1, q.Item2) && ReferenceEquals(p.Item2, q.Item1));
            }

            public int GetHashCode((Collider, Collider) p)
            {
                return RuntimeHelpers.GetHashCode(p.Item1) ^ RuntimeHelpers.GetHashCode(p.Item2);
            }
        }

        private static readonly PairComparer Comparer = new PairComparer();
        private static Dictionary<(Collider, Collider), PairKind> _contacts = new Dictionary<(Collider, Collider), PairKind>(Comparer);

        // The collider list is cached until a collider is created (every collider is made through its constructor).
        private static int s_Version;
        private static int s_CachedVersion = -1;
        private static Collider[] s_Colliders = new Collider[0];

        internal static void ColliderCreated()
        {
            s_Version++;
            Hook();
        }

        private static Collider[] AllColliders()
        {
            if (s_CachedVersion != s_Version)
            {
                s_CachedVersion = s_Version;
                s_Colliders = Object.FindObjectsOfType<Collider>(true);
            }
            return s_Colliders;
        }

        private static bool Live(Collider c)
        {
            return c != null && c.enabled && c.gameObject.activeInHierarchy;
        }

        private static void Hook()
        {
            Engine.AfterFixedUpdate -= OnAfterFixedUpdate;
            Engine.AfterFixedUpdate += OnAfterFixedUpdate;
        }

        private static void OnAfterFixedUpdate()
        {
            if (autoSimulation)
            {
                Simulate(Time.fixedDeltaTime);
            }
        }

        // ---- Raycasts ----

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(origin, direction, maxDistance, layerMask, queryTriggerInteraction, out _);
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(origin, direction, maxDistance, layerMask, queryTriggerInteraction, out hitInfo);
        }

        public static bool Raycast(Ray ray, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(ray.origin, ray.direction, maxDistance, layerMask, queryTriggerInteraction, out _);
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity,
            int layerMask = DefaultRaycastLayers, QueryTriggerInteraction queryTriggerInteraction = QueryTriggerInteraction.UseGlobal)
        {
            return Cast(ray.origin, ray.direction, maxDistance, layerMask, queryTriggerInteraction, out hitInfo);
        }

        private static bool Cast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask,
            QueryTriggerInteraction query, out RaycastHit hitInfo)
        {
            hitInfo = default;
            float len = direction.magnitude;
            if (len < 1e-12f || maxDistance < 0)
            {
                return false;
            }
            Vector3 dir = direction / len;
            bool triggers = HitsTriggers(query);
            float best = maxDistance;
            bool found = false;
            foreach (Collider c in AllColliders())
            {
                if (Queryable(c, layerMask, triggers) && c.RaycastShape(origin, dir, best, out RaycastHit h) && (!found || h.distance < best))
                {
                    hitInfo = h;
                    best = h.distance;
                    found = true;
                }
            }
            return found;
        }

        private static bool HitsTriggers(QueryTriggerInteraction query)
        {
            return query == QueryTriggerInteraction.Collide || (query == QueryTriggerInteraction.UseGlobal && queriesHitTriggers);
        }

        // Activity is checked by the shape test itself.
        private static bool Queryable(Collider c, int layerMask, bool triggers)
        {
            return c != null && c.enabled && (triggers || !c.isTrigger) && ((1 << c.gameObject.layer) & layerMask) != 0;
        }

        // ---- Contacts: trigger and collision messages ----

        public static void Simulate(float step)
        {
            // The step argument is unused: unlike Unity's Physics.Simulate, no body moves and
            // nothing is integrated, and a call only compares collider overlaps and sends the
            // matching trigger and collision messages.
            try
            {
                ProcessContacts();
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }

        private struct Entry
        {
            public Collider Collider;
            public Rigidbody Body;
            public Bounds Bounds;
        }

        private static void ProcessContacts()
        {
            var entries = new List<Entry>();
            foreach (Collider c in AllColliders())
            {
                if (!Live(c))
                {
                    continue;
                }
                entries.Add(new Entry { Collider = c, Body = c.attachedRigidbody, Bounds = c.bounds });
            }

            var current = new Dictionary<(Collider, Collider), PairKind>(Comparer);
            for (int i = 0; i < entries.Count; i++)
            {
                Entry a = entries[i];
                if (a.Body == null || !a.Body.detectCollisions)
                {
                    continue;
                }
                for (int j = 0; j < entries.Count; j++)
                {
                    Entry b = entries[j];
                    if (i == j || ReferenceEquals(a.Body, b.Body) || (b.Body != null && !b.Body.detectCollisions))
                    {
                        continue;
                    }
                    PairKind kind;
                    if (a.Collider.isTrigger || b.Collider.isTrigger)
                    {
                        kind = PairKind.Trigger;
                    }
                    else if (!a.Body.isKinematic || (b.Body != null && !b.Body.isKinematic))
                    {
                        kind = PairKind.Collision;
                    }
                    else
                    {
                        continue;
                    }
                    var key = (a.Collider, b.Collider);
                    if (current.ContainsKey(key) || !Overlaps(a, b))
                    {
                        continue;
                    }
                    current.Add(key, kind);
                }
            }

            var previous = _contacts;
            _contacts = current;
            var messages = new List<(Collider, Collider, PairKind, string)>();
            foreach (var pair in current)
            {
                bool had = previous.TryGetValue(pair.Key, out PairKind oldKind) && oldKind == pair.Value;
                if (pair.Value == PairKind.Trigger)
                {
                    messages.Add((pair.Key.Item1, pair.Key.Item2, pair.Value, had ? "OnTriggerStay" : "OnTriggerEnter"));
                }
                else if (!had)
                {
                    // Unlike Unity, no OnCollisionStay is ever sent: a collision pair that
                    // persists gives no message after the step of its OnCollisionEnter.
                    messages.Add((pair.Key.Item1, pair.Key.Item2, pair.Value, "OnCollisionEnter"));
                }
            }
            foreach (var pair in previous)
            {
                if (current.ContainsKey(pair.Key))
                {
                    continue;
                }
                Collider a = pair.Key.Item1, b = pair.Key.Item2;
                // As in Unity, no exit message when a side was destroyed, disabled or deactivated.
                if (a == null || b == null || !a.enabled || !b.enabled || !a.gameObject.activeInHierarchy || !b.gameObject.activeInHierarchy)
                {
                    continue;
                }
                messages.Add((a, b, pair.Value, pair.Value == PairKind.Trigger ? "OnTriggerExit" : "OnCollisionExit"));
            }

            foreach (var (a, b, kind, message) in messages)
            {
                if (kind == PairKind.Trigger)
                {
                    Send(a, message, b);
                    Send(b, message, a);
                }
                else
                {
                    Send(a, message, MakeCollision(a, b));
                    Send(b, message, MakeCollision(b, a));
                }
            }
        }

        private static void Send(Collider self, string message, object arg)
        {
            if (self == null)
            {
                return;
            }
            GameObject go = self.gameObject;
            Rigidbody rb = self.attachedRigidbody;
            go.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
            if (rb != null && rb.gameObject != go)
            {
                rb.gameObject.SendMessage(message, arg, SendMessageOptions.DontRequireReceiver);
            }
        }

        private static bool Overlaps(Entry a, Entry b)
        {
            if (!a.Bounds.Intersects(b.Bounds))
            {
                return false;
            }
            if (a.Collider.IsSphere)
            {
                return SphereTouches(a.Collider, b.Collider);
            }
            if (b.Collider.IsSphere)
            {
                return SphereTouches(b.Collider, a.Collider);
            }
            // Neither side is a sphere, so any overlap of the axis-aligned bounds counts as
            // contact, whereas Unity tests the actual shapes; rotated boxes, capsules and mesh
            // colliders can touch here where Unity would find a gap.
            return true;
        }

        // Sphere against the other shape's closest point (exact for spheres and boxes).
        private static bool SphereTouches(Collider sphere, Collider other)
        {
            Collider.Geometry g = sphere.GetGeometry();
            Vector3 c = g.SphereCenter;
            float r = g.SphereRadius;
            return (other.ClosestPoint(c) - c).sqrMagnitude <= r * r;
        }

        private static Collision MakeCollision(Collider self, Collider other)
        {
            // Unity reports the real contact points, but here a single contact sits at the centre
            // of the two bounds' overlap box. Its normal points from that spot toward this
            // collider's bounds centre, and its separation stays zero. For bounds spanning x 0 to
            // 2 and 1 to 3, the overlap is 1 to 2, so the point lies at x 1.5.
            Bounds a = self.bounds, b = other.bounds;
            Vector3 min = Vector3.Max(a.min, b.min), max = Vector3.Min(a.max, b.max);
            Vector3 point = (min + max) * 0.5f;
            Vector3 normal = (a.center - point).normalized;
            Rigidbody ra = self.attachedRigidbody, rb = other.attachedRigidbody;
            Vector3 va = ra != null ? ra.velocity : Vector3.zero, vb = rb != null ? rb.velocity : Vector3.zero;
            var contact = new ContactPoint { m_Point = point, m_Normal = normal, m_ThisCollider = self, m_OtherCollider = other };
            return new Collision { m_Collider = other, m_RelativeVelocity = vb - va, m_Contacts = new[] { contact } };
        }
    }
}

// Stand-in for Unity's Object (identity, null semantics of destroyed objects, Destroy, Instantiate, Find).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        private static int nextInstanceId;

        private string m_Name;
        internal int m_InstanceId = Interlocked.Increment(ref nextInstanceId);
        internal bool m_Destroyed;

        public string name
        {
            get
            {
                Component component = this as Component;
                if (component != null && component.m_GameObject != null)
                {
                    return component.m_GameObject.name;
                }
                return m_Name;
            }
            set
            {
                Component component = this as Component;
                if (component != null && component.m_GameObject != null)
                {
                    component.m_GameObject.name = value;
                    return;
                }
                m_Name = value;
            }
        }

        public override int GetHashCode()
        {
            return m_InstanceId;
        }

        /// <summary>
        /// Unlike Unity, whose Equals counts any two destroyed objects as equal, here a destroyed
        /// object equals only null or itself, so two different destroyed objects compare unequal
        /// through Equals, though the == operator below does treat them as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            if (other == null)
            {
                return m_Destroyed;
            }
            return ReferenceEquals(this, other);
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        private static bool IsNull(Object o)
        {
            return (object)o == null || o.m_Destroyed;
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = IsNull(x);
            bool yNull = IsNull(y);
            if (xNull || yNull)
            {
                return xNull && yNull;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (IsNull(obj))
            {
                return;
            }
            if (obj is Transform)
            {
                Debug.LogError("Can't destroy Transform component of '" + obj.name + "'. If you want to destroy the game object, please call 'Destroy' on the game object instead.");
                return;
            }
            Engine.ScheduleDestroy(obj, t);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (IsNull(go))
            {
                return;
            }
            if (go.transform.parent != null)
            {
                Debug.LogWarning("DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
                return;
            }
            go.m_DontDestroyOnLoad = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            return (T)FindObjectOfType(typeof(T), false);
        }

        public static T FindObjectOfType<T>(bool includeInactive) where T : Object
        {
            return (T)FindObjectOfType(typeof(T), includeInactive);
        }

        public static Object FindObjectOfType(Type type)
        {
            return FindObjectOfType(type, false);
        }

        public static Object FindObjectOfType(Type type, bool includeInactive)
        {
            List<Object> found = FindAll(type, includeInactive, true);
            return found.Count > 0 ? found[0] : null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            return FindObjectsOfType<T>(false);
        }

        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            List<Object> found = FindAll(typeof(T), includeInactive, false);
            T[] result = new T[found.Count];
            for (int i = 0; i < found.Count; i++)
            {
                result[i] = (T)found[i];
            }
            return result;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            return FindAll(type, false, false).ToArray();
        }

        public static Object[] FindObjectsOfType(Type type, bool includeInactive)
        {
            return FindAll(type, includeInactive, false).ToArray();
        }

        private static List<Object> FindAll(Type type, bool includeInactive, bool firstOnly)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in Engine.GameObjectsSnapshot())
            {
                if (go.m_Destroyed || (!includeInactive && !go.activeInHierarchy))
                {
                    continue;
                }
                if (type.IsInstanceOfType(go))
                {
                    found.Add(go);
                }
                foreach (Component c in go.ComponentsSnapshot())
                {
                    if (!c.m_Destroyed && type.IsInstanceOfType(c))
                    {
                        found.Add(c);
                    }
                }
                if (firstOnly && found.Count > 0)
                {
                    break;
                }
            }
            return found;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Clone(original, null, false, false, default(Vector3), default(Quaternion));
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return (T)Clone(original, parent, false, false, default(Vector3), default(Quaternion));
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Clone(original, parent, worldPositionStays, false, default(Vector3), default(Quaternion));
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            return (T)Clone(original, null, false, true, position, rotation);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            return (T)Clone(original, parent, false, true, position, rotation);
        }

        private static Object Clone(Object original, Transform parent, bool worldPositionStays, bool hasPose, Vector3 position, Quaternion rotation)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                // Unity copies only the serialized state of an object that is neither a GameObject
                // nor a component, and other fields keep their constructor values; here
                // MemberwiseClone first copies every field shallowly, so the fields that
                // CopyFields then skips keep the original's values and share its references.
                Object copy = (Object)original.MemberwiseClone();
                copy.m_InstanceId = Interlocked.Increment(ref nextInstanceId);
                copy.m_Destroyed = false;
                copy.m_Name = original.m_Name + "(Clone)";
                CopyFields(original, copy, typeof(Object), map, 0);
                return copy;
            }

            GameObject clone = CloneHierarchy(source, map);
            foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
            {
                if (pair.Key is Component)
                {
                    CopyComponent((Component)pair.Key, (Component)pair.Value, map);
                }
            }
            clone.name = source.name + "(Clone)";

            Transform src = source.transform;
            Transform dst = clone.transform;
            if (hasPose)
            {
                dst.SetParentRaw(parent);
                dst.position = position;
                dst.rotation = rotation;
            }
            else if (parent != null && !worldPositionStays)
            {
                dst.SetParentRaw(parent);
            }
            else
            {
                dst.SetParentRaw(parent);
                dst.position = src.position;
                dst.rotation = src.rotation;
            }
            if (clone.activeInHierarchy)
            {
                Engine.ActivateTree(clone);
            }
            return original is Component ? (Object)map[original] : clone;
        }

        private static GameObject CloneHierarchy(GameObject source, Dictionary<object, object> map)
        {
            Transform srcTransform = source.transform;
            Transform transform = (Transform)Activator.CreateInstance(srcTransform.GetType(), true);
            GameObject go = new GameObject(source.name, transform);
            go.m_ActiveSelf = source.m_ActiveSelf;
            go.tag = source.tag;
            go.layer = source.layer;
            Transform.s_Version++;
            transform.m_LocalPosition = srcTransform.m_LocalPosition;
            transform.m_LocalRotation = srcTransform.m_LocalRotation;
            transform.m_LocalScale = srcTransform.m_LocalScale;
            map[source] = go;
            map[srcTransform] = transform;
            foreach (Component c in source.ComponentsSnapshot())
            {
                if (c is Transform || c.m_Destroyed)
                {
                    continue;
                }
                Component copy;
                try
                {
                    copy = (Component)Activator.CreateInstance(c.GetType(), true);
                }
                catch (Exception e)
                {
                    Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
                    continue;
                }
                go.Attach(copy);
                map[c] = copy;
            }
            foreach (Transform child in srcTransform.ChildrenSnapshot())
            {
                GameObject childCopy = CloneHierarchy(child.gameObject, map);
                childCopy.transform.SetParentRaw(transform);
            }
            return go;
        }

        private static void CopyComponent(Component src, Component dst, Dictionary<object, object> map)
        {
            Type stop = src is Transform ? typeof(Transform)
                : src is MonoBehaviour ? typeof(MonoBehaviour)
                : src is Behaviour ? typeof(Behaviour)
                : typeof(Component);
            CopyFields(src, dst, stop, map, 0);
            if (src is Behaviour)
            {
                ((Behaviour)dst).m_Enabled = ((Behaviour)src).m_Enabled;
            }
        }

        private static void CopyFields(object src, object dst, Type stop, Dictionary<object, object> map, int depth)
        {
            for (Type t = src.GetType(); t != null && t != stop && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType) || f.IsNotSerialized || !Serialized(f))
                    {
                        continue;
                    }
                    f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
                }
            }
        }

        // Unity copies what it serializes: of a script's fields, the public or [SerializeField]
        // ones of a type it can store; the others keep what the copy's constructor gave them. The
        // stand-in's own types keep all their state.
        private static bool Serialized(FieldInfo f)
        {
            return f.DeclaringType.Assembly == typeof(Object).Assembly
                || ((f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsInitOnly && Storable(f.FieldType));
        }

        private static bool Storable(Type t)
        {
            // Unity serializes neither nested collections nor multi-dimensional arrays, but this
            // check calls an array of any rank, or a List nested to any depth, storable whenever
            // its innermost element type is.
            if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                return Storable(t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0]);
            }
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                || t.Assembly == typeof(Object).Assembly || (t.IsDefined(typeof(SerializableAttribute), false) && !(t.Namespace ?? "").StartsWith("System"));
        }

        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            if (value == null || value is string || value is Delegate)
            {
                return value is Delegate ? null : value;
            }
            object existing;
            if (value is Object)
            {
                return map.TryGetValue(value, out existing) ? existing : value;
            }
            Type t = value.GetType();
            if (t.IsValueType)
            {
                return value;
            }
            if (map.TryGetValue(value, out existing))
            {
                return existing;
            }
            if (t.IsArray)
            {
                Array array = (Array)value;
                Type element = t.GetElementType();
                if (element.IsValueType || element == typeof(string) || array.Rank != 1)
                {
                    return array.Clone();
                }
                Array copy = Array.CreateInstance(element, array.Length);
                map[value] = copy;
                for (int i = 0; i < array.Length; i++)
                {
                    copy.SetValue(CopyValue(array.GetValue(i), map, depth), i);
                }
                return copy;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)value;
                IList copy = (IList)Activator.CreateInstance(t, list.Count);
                map[value] = copy;
                if (!typeof(Delegate).IsAssignableFrom(t.GetGenericArguments()[0]))
                {
                    foreach (object item in list)
                    {
                        copy.Add(CopyValue(item, map, depth));
                    }
                }
                return copy;
            }
            // Unity stores a plain [Serializable] class inline: fields that shared one instance
            // get separate copies, a null field comes back as a new instance, and nesting deeper
            // than 10 levels is dropped. This stub differs in all three cases. Through map, shared
            // references stay shared. A null value was already returned unchanged above. At depth
            // 10 or more, the original instance itself is handed back.
            if (depth < 10 && IsPlainSerializable(t))
            {
                object copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                    ? Activator.CreateInstance(t, true)
                    : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
                map[value] = copy;
                CopyFields(value, copy, typeof(object), map, depth + 1);
                return copy;
            }
            return value;
        }

        private static bool IsPlainSerializable(Type t)
        {
            if (!t.IsClass || !t.IsDefined(typeof(SerializableAttribute), false))
            {
                return false;
            }
            string ns = t.Namespace ?? "";
            return !ns.StartsWith("System") && !ns.StartsWith("Microsoft") && !ns.StartsWith("Newtonsoft");
        }
    }
}

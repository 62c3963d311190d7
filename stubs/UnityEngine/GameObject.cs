// Stand-in for Unity's GameObject (components, activation, tags, lookup by name/path/tag, SendMessage).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver = 0,
        DontRequireReceiver = 1
    }

    public enum PrimitiveType
    {
        Sphere = 0,
        Capsule = 1,
        Cylinder = 2,
        Cube = 3,
        Plane = 4,
        Quad = 5
    }

    public sealed class GameObject : Object
    {
        private readonly List<Component> m_Components = new List<Component>();
        private Transform m_Transform;
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroyOnLoad;
        private string m_Tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, new Transform())
        {
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        internal GameObject(string name, Transform transform)
        {
            this.name = name;
            m_Transform = transform;
            Attach(transform);
            Engine.Register(this);
        }

        public Transform transform => m_Transform;

        public GameObject gameObject => this;

        /// <summary>
        /// Any int is stored. Unity logs an error for a layer outside 0 to 31 and does not set it.
        /// </summary>
        public int layer { get; set; }

        public string tag
        {
            get { return m_Tag; }
            // Any string is stored as the tag. Unity throws a UnityException for a tag that is not
            // defined in the tag manager.
            set { m_Tag = value; }
        }

        public bool CompareTag(string tag)
        {
            return m_Tag == tag;
        }

        public bool activeSelf => m_ActiveSelf;

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.m_GameObject.m_ActiveSelf)
                    {
                        return false;
                    }
                }
                return !m_Destroyed;
            }
        }

        public void SetActive(bool value)
        {
            // For a destroyed object the call is ignored. Unity throws a MissingReferenceException
            // when a destroyed GameObject is used.
            if (m_ActiveSelf == value || m_Destroyed)
            {
                return;
            }
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            Transform.s_Version++;
            bool now = activeInHierarchy;
            if (!was && now)
            {
                Engine.ActivateTree(this);
            }
            else if (was && !now)
            {
                Engine.DeactivateTree(this);
            }
        }

        internal Component[] ComponentsSnapshot()
        {
            lock (m_Components)
            {
                return m_Components.ToArray();
            }
        }

        internal void Attach(Component component)
        {
            component.m_GameObject = this;
            lock (m_Components)
            {
                m_Components.Add(component);
            }
            if (component is MonoBehaviour)
            {
                Engine.Register((MonoBehaviour)component);
            }
        }

        internal void Detach(Component component)
        {
            lock (m_Components)
            {
                m_Components.Remove(component);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || !typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                Debug.LogError("AddComponent asking for invalid type '" + componentType + "'");
                return null;
            }
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType.IsInstanceOfType(m_Transform))
                {
                    return m_Transform;
                }
                Transform replacement = (Transform)Activator.CreateInstance(componentType, true);
                replacement.m_GameObject = this;
                replacement.TakeOver(m_Transform);
                lock (m_Components)
                {
                    m_Components[m_Components.IndexOf(m_Transform)] = replacement;
                }
                m_Transform.m_Destroyed = true;
                m_Transform = replacement;
                return replacement;
            }
            foreach (RequireComponent require in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                foreach (Type required in new[] { require.m_Type0, require.m_Type1, require.m_Type2 })
                {
                    if (required != null && !required.IsAbstract && GetComponent(required) == null)
                    {
                        AddComponent(required);
                    }
                }
            }
            Component component;
            try
            {
                component = (Component)Activator.CreateInstance(componentType, true);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
                return null;
            }
            Attach(component);
            if (component is MonoBehaviour && activeInHierarchy)
            {
                Engine.ActivateBehaviour((MonoBehaviour)component);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            object c = GetComponent(typeof(T));
            return c == null ? default(T) : (T)c;
        }

        public Component GetComponent(Type type)
        {
            // No script runs while the list is read, so it needs no copy.
            lock (m_Components)
            {
                foreach (Component c in m_Components)
                {
                    if (!c.m_Destroyed && type.IsInstanceOfType(c))
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> result = new List<T>();
            CollectComponents(typeof(T), result);
            return result.ToArray();
        }

        public Component[] GetComponents(Type type)
        {
            List<Component> result = new List<Component>();
            CollectComponents(type, result);
            return result.ToArray();
        }

        private void CollectComponents<T>(Type type, List<T> result)
        {
            foreach (Component c in ComponentsSnapshot())
            {
                if (!c.m_Destroyed && type.IsInstanceOfType(c))
                {
                    result.Add((T)(object)c);
                }
            }
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            object c = GetComponentInChildren(typeof(T), includeInactive);
            return c == null ? default(T) : (T)c;
        }

        public Component GetComponentInChildren(Type type)
        {
            return GetComponentInChildren(type, false);
        }

        // As in Unity, the object itself is searched even when inactive; inactive children are not.
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            Component found = GetComponent(type);
            if (found != null)
            {
                return found;
            }
            if (!includeInactive && !activeInHierarchy)
            {
                return null;
            }
            foreach (Transform child in m_Transform.ChildrenSnapshot())
            {
                if (!includeInactive && !child.m_GameObject.m_ActiveSelf)
                {
                    continue;
                }
                found = child.m_GameObject.GetComponentInChildren(type, includeInactive);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> result = new List<T>();
            CollectInChildren(typeof(T), includeInactive, result);
            return result.ToArray();
        }

        public Component[] GetComponentsInChildren(Type type)
        {
            return GetComponentsInChildren(type, false);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> result = new List<Component>();
            CollectInChildren(type, includeInactive, result);
            return result.ToArray();
        }

        private void CollectInChildren<T>(Type type, bool includeInactive, List<T> result)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            CollectComponents(type, result);
            foreach (Transform child in m_Transform.ChildrenSnapshot())
            {
                if (includeInactive || child.m_GameObject.m_ActiveSelf)
                {
                    child.m_GameObject.CollectInChildren(type, includeInactive, result);
                }
            }
        }

        public T GetComponentInParent<T>()
        {
            return GetComponentInParent<T>(false);
        }

        public T GetComponentInParent<T>(bool includeInactive)
        {
            object c = GetComponentInParent(typeof(T), includeInactive);
            return c == null ? default(T) : (T)c;
        }

        public Component GetComponentInParent(Type type)
        {
            return GetComponentInParent(type, false);
        }

        public Component GetComponentInParent(Type type, bool includeInactive)
        {
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (!includeInactive && !t.m_GameObject.activeInHierarchy)
                {
                    continue;
                }
                Component found = t.m_GameObject.GetComponent(type);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public T[] GetComponentsInParent<T>()
        {
            return GetComponentsInParent<T>(false);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            List<T> result = new List<T>();
            for (Transform t = m_Transform; t != null; t = t.m_Parent)
            {
                if (includeInactive || t.m_GameObject.activeInHierarchy)
                {
                    t.m_GameObject.CollectComponents(typeof(T), result);
                }
            }
            return result.ToArray();
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, object value)
        {
            SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            SendMessage(methodName, null, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in ComponentsSnapshot())
            {
                if (c is MonoBehaviour && !c.m_Destroyed)
                {
                    received |= Engine.SendMessageTo((MonoBehaviour)c, methodName, value);
                }
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public static GameObject Find(string name)
        {
            if (name == null)
            {
                return null;
            }
            bool rooted = name.StartsWith("/");
            string[] path = name.TrimStart('/').Split('/');
            foreach (GameObject go in Engine.GameObjectsSnapshot())
            {
                if (!go.m_Destroyed && go.name == path[path.Length - 1] && go.activeInHierarchy && MatchesPath(go, path, rooted))
                {
                    return go;
                }
            }
            return null;
        }

        private static bool MatchesPath(GameObject go, string[] path, bool rooted)
        {
            Transform t = go.m_Transform;
            for (int i = path.Length - 1; i >= 0; i--)
            {
                if (t == null || t.m_GameObject.name != path[i])
                {
                    return false;
                }
                t = t.m_Parent;
            }
            return !rooted || t == null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            // A tag that is not defined simply matches nothing here, giving null. Unity throws a
            // UnityException for an undefined tag.
            foreach (GameObject go in Engine.GameObjectsSnapshot())
            {
                if (!go.m_Destroyed && go.m_Tag == tag && go.activeInHierarchy)
                {
                    return go;
                }
            }
            return null;
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array here. Unity throws instead, as in
            // FindGameObjectWithTag.
            List<GameObject> result = new List<GameObject>();
            foreach (GameObject go in Engine.GameObjectsSnapshot())
            {
                if (!go.m_Destroyed && go.m_Tag == tag && go.activeInHierarchy)
                {
                    result.Add(go);
                }
            }
            return result.ToArray();
        }
    }
}

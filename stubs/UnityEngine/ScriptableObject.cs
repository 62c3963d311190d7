// Stand-in for Unity's ScriptableObject (data assets created in code or loaded from Resources).
using System;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject
        {
            return (T)CreateInstance(typeof(T));
        }

        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject instance = Construct(type);
            instance.Enable();
            return instance;
        }

        internal static ScriptableObject Construct(Type type)
        {
            ScriptableObject instance = (ScriptableObject)Activator.CreateInstance(type, true);
            instance.name = "";
            return instance;
        }

        internal void Enable()
        {
            Engine.CallMessage(this, "Awake");
            Engine.CallMessage(this, "OnEnable");
        }
    }
}

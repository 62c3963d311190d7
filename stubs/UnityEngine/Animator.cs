// Stand-in for Unity's Animator: parameters kept in a dictionary; no animation runs.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        private Dictionary<string, object> _parameters = new Dictionary<string, object>();

        public float speed { get; set; } = 1f;
        public string currentState { get; private set; }

        private T Get<T>(string name, T fallback)
        {
            return _parameters.TryGetValue(name, out object v) && v is T t ? t : fallback;
        }

        private void Set(string name, object value)
        {
            // A fresh dictionary per write keeps a shallow copy of the component independent.
            _parameters = new Dictionary<string, object>(_parameters) { [name] = value };
        }

        public void SetBool(string name, bool value) => Set(name, value);
        public void SetFloat(string name, float value) => Set(name, value);
        public float GetFloat(string name) => Get(name, 0f);

        public void Play(string stateName, int layer = -1, float normalizedTime = 0f)
        {
            currentState = stateName;
        }
    }
}

namespace UnityEngine.Animations
{
    [System.Flags]
    public enum Axis
    {
        None = 0,
        X = 1,
        Y = 2,
        Z = 4
    }
}

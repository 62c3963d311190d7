// Stand-in for Unity's Gradient, GradientColorKey and GradientAlphaKey (blend between keys).
using System;

namespace UnityEngine
{
    public struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time)
        {
            color = col;
            this.time = time;
        }
    }

    public struct GradientAlphaKey
    {
        public float alpha;
        public float time;

        public GradientAlphaKey(float alpha, float time)
        {
            this.alpha = alpha;
            this.time = time;
        }
    }

    [Serializable]
    public class Gradient
    {
        private GradientColorKey[] m_ColorKeys =
        {
            new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f)
        };

        private GradientAlphaKey[] m_AlphaKeys =
        {
            new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f)
        };

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            m_ColorKeys = Sorted(colorKeys, k => k.time);
            m_AlphaKeys = Sorted(alphaKeys, k => k.time);
        }

        public Color Evaluate(float time)
        {
            // Keys are always blended linearly between the two neighbouring keys, as in Unity's
            // default Blend mode. This stub has no Fixed mode.
            Color c = Blend(m_ColorKeys, time, k => k.time, k => (Vector4)k.color);
            c.a = Blend(m_AlphaKeys, time, k => k.time, k => new Vector4(k.alpha, 0f, 0f, 0f)).x;
            return c;
        }

        private static T[] Sorted<T>(T[] keys, Func<T, float> time)
        {
            T[] copy = (T[])keys.Clone();
            Array.Sort(copy, (a, b) => time(a).CompareTo(time(b)));
            return copy;
        }

        private static Vector4 Blend<T>(T[] keys, float t, Func<T, float> time, Func<T, Vector4> value)
        {
            if (keys.Length == 0)
            {
                return new Vector4(1f, 1f, 1f, 1f);
            }
            if (t <= time(keys[0]))
            {
                return value(keys[0]);
            }
            for (int i = 1; i < keys.Length; i++)
            {
                float t1 = time(keys[i]);
                if (t <= t1)
                {
                    float t0 = time(keys[i - 1]);
                    float f = t1 > t0 ? (t - t0) / (t1 - t0) : 1f;
                    Vector4 a = value(keys[i - 1]);
                    Vector4 b = value(keys[i]);
                    return a + (b - a) * f;
                }
            }
            return value(keys[keys.Length - 1]);
        }
    }
}

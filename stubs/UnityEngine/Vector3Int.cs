// Stand-in for Unity's Vector3Int (3D integer vector, grid cells).
using System;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity's Vector3Int, this stub has no one or direction constants, FloorToInt,
    /// CeilToInt, magnitude or Distance.
    /// </summary>
    public struct Vector3Int : IEquatable<Vector3Int>
    {
        private int m_X;
        private int m_Y;
        private int m_Z;

        public Vector3Int(int x, int y, int z)
        {
            m_X = x;
            m_Y = y;
            m_Z = z;
        }

        public int x
        {
            get => m_X;
            set => m_X = value;
        }

        public int y
        {
            get => m_Y;
            set => m_Y = value;
        }

        public int z
        {
            get => m_Z;
            set => m_Z = value;
        }

        public static Vector3Int zero => new Vector3Int(0, 0, 0);

        public static Vector3Int RoundToInt(Vector3 v)
        {
            return new Vector3Int(Mathf.RoundToInt(v.x), Mathf.RoundToInt(v.y), Mathf.RoundToInt(v.z));
        }

        public static Vector3Int operator +(Vector3Int a, Vector3Int b) => new Vector3Int(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3Int operator -(Vector3Int a, Vector3Int b) => new Vector3Int(a.x - b.x, a.y - b.y, a.z - b.z);

        public static bool operator ==(Vector3Int lhs, Vector3Int rhs) => lhs.x == rhs.x && lhs.y == rhs.y && lhs.z == rhs.z;
        public static bool operator !=(Vector3Int lhs, Vector3Int rhs) => !(lhs == rhs);

        public static implicit operator Vector3(Vector3Int v) => new Vector3(v.x, v.y, v.z);

        public bool Equals(Vector3Int other) => this == other;

        public override bool Equals(object other) => other is Vector3Int v && Equals(v);

        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() << 4) ^ (z.GetHashCode() >> 4);

        public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
    }
}

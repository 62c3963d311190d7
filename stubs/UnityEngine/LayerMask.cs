// Stand-in for Unity's LayerMask (layer bit masks and the project's layer names).
using System;

namespace UnityEngine
{
    public struct LayerMask
    {
        // Unity's built-in layers 0..5, then the user layers src asks for by name.
        private static readonly string[] LayerNames = new string[32];

        static LayerMask()
        {
            LayerNames[0] = "Default";
            LayerNames[1] = "TransparentFX";
            LayerNames[2] = "Ignore Raycast";
            LayerNames[4] = "Water";
            LayerNames[5] = "UI";
            LayerNames[8] = "WheelControllerIgnore";
        }

        private int m_Mask;

        public int value
        {
            get => m_Mask;
            set => m_Mask = value;
        }

        public static implicit operator int(LayerMask mask) => mask.m_Mask;

        public static implicit operator LayerMask(int intVal) => new LayerMask { m_Mask = intVal };

        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName))
            {
                return -1;
            }
            return Array.IndexOf(LayerNames, layerName);
        }

    }
}

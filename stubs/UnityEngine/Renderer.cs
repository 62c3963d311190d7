// Stand-in for Unity's Renderer and MeshRenderer: materials (per-renderer instances on first .material access) and world bounds.
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;

        // Arrays are replaced, never changed in place, so a shallow copy of the component stays independent.
        private Material[] _materials = new Material[0];
        private Renderer[] _instancedBy = new Renderer[0];

        public Material sharedMaterial
        {
            get => _materials.Length > 0 ? _materials[0] : null;
            set => SetSlot(0, value, null);
        }

        public Material[] sharedMaterials
        {
            get => (Material[])_materials.Clone();
            set
            {
                _materials = value != null ? (Material[])value.Clone() : new Material[0];
                _instancedBy = new Renderer[_materials.Length];
            }
        }

        public Material material
        {
            get => Instance(0);
            set => SetSlot(0, value, null);
        }

        public Material[] materials
        {
            get
            {
                var result = new Material[_materials.Length];
                for (int i = 0; i < result.Length; i++)
                {
                    result[i] = Instance(i);
                }
                return result;
            }
            set => sharedMaterials = value;
        }

        private void SetSlot(int index, Material value, Renderer owner)
        {
            int n = Math.Max(_materials.Length, index + 1);
            var mats = new Material[n];
            var owners = new Renderer[n];
            Array.Copy(_materials, mats, _materials.Length);
            Array.Copy(_instancedBy, owners, _instancedBy.Length);
            mats[index] = value;
            owners[index] = owner;
            _materials = mats;
            _instancedBy = owners;
        }

        // A material is copied for this renderer the first time it is reached through .material/.materials.
        private Material Instance(int index)
        {
            Material m = index < _materials.Length ? _materials[index] : null;
            if (m != null && ReferenceEquals(_instancedBy[index], this))
            {
                return m;
            }
            Material copy = m != null ? new Material(m) { name = m.name + " (Instance)" } : new Material(Shader.Find("Standard")) { name = "Default-Material (Instance)" };
            SetSlot(index, copy, this);
            return copy;
        }

        public Bounds bounds
        {
            get
            {
                // Every renderer here draws the unit cube the host's blank art stands for.
                Collider.WorldBox(transform.localToWorldMatrix, Vector3.zero, Vector3.one, out Vector3 min, out Vector3 max);
                return new Bounds((min + max) * 0.5f, max - min);
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }
}

/*
 * Defines an asset holding a gravity vector and a list of entries, each pairing a PhysicMaterial
 * with friction, bounciness and combine-mode values for it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SolvoBex
{
    [Serializable]
    public class PMM_DataBase3D : ScriptableObject
    {
        public Vector3 gravity;
        public List<PMM_Variables3D> physicsMaterials3D = new List<PMM_Variables3D>();
    }

    [Serializable]
    public class PMM_Variables3D
    {
        public PhysicMaterial physicMaterial;
        public float dynamicFriction;
        public float staticFriction;
        public float bounciness;
        public PhysicMaterialCombine frictionCombine;
        public PhysicMaterialCombine bounceCombine;
    }
}

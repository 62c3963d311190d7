// Replacement for Selvador's Procedural Library (SolidMesh base, PathArray): plain holders; no mesh is generated.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selvador.ProceduralLibrary
{
    [Serializable]
    public class PathArray
    {
        public List<Vector3> points = new List<Vector3>();
    }

    public class SolidMesh : MonoBehaviour
    {
    }
}

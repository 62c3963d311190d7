// Replacement for Selvador's Smart Procedural Indicators (SmartArrow and its paths): keeps what is set; builds no mesh.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selvador.SmartProceduralIndicators
{
    [Serializable]
    public class ArrowPath
    {
    }

    [Serializable]
    public class PointListArrowPath : ArrowPath
    {
        public List<Vector3> customPath = new List<Vector3>();
    }

    public class SmartArrow : MonoBehaviour
    {
        public ArrowPath arrowPath = new PointListArrowPath();

        public void UpdateArrow(bool updatePath, bool updateMesh)
        {
        }
    }
}

namespace Selvador.SmartProceduralIndicators.SmartArrowAbilities
{
    public abstract class SmartArrowAbility : MonoBehaviour
    {
        public SmartArrow smartArrow;
    }
}

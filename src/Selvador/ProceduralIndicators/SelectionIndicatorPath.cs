/*
 * A serializable solid mesh that holds a path array and can supply a flat white gradient.
 */
using Selvador.ProceduralLibrary;

using System;

using UnityEngine;

namespace Selvador.ProceduralIndicators
{
    [System.Serializable]
    public class SelectionIndicatorPath : SolidMesh
    {
        public PathArray pathArray;

        /// <summary>
        /// Because grad is passed by ref, the caller's variable is replaced with a new Gradient.
        /// Both keys sit at times 0 and 1 with white colour and alpha 1, so sampling at any point,
        /// such as 0.5, gives opaque white.
        /// </summary>
        public void prepareGradient(ref Gradient grad)
        {
            grad = new Gradient();

            GradientColorKey[] colorsKey = new GradientColorKey[2];
            colorsKey[0].color = Color.white;
            colorsKey[0].time = 0f;
            colorsKey[1].color = Color.white;
            colorsKey[1].time = 1f;

            GradientAlphaKey[] alphaKeys = new GradientAlphaKey[2];
            alphaKeys[0].alpha = 1f;
            alphaKeys[0].time = 0f;
            alphaKeys[1].alpha = 1f;
            alphaKeys[1].time = 1f;

            grad.SetKeys(colorsKey, alphaKeys);
        }
    }
}

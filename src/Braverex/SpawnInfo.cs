/*
 * Inspector data for a spawnable robot: its base name, the modules it cannot run with, its chassis
 * object and a lift percentage limited to the range 0 to 2.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Braverex
{
    public class SpawnInfo : MonoBehaviour
    {
        // START PUBLIC
        public List<Braverex.Simulator.BraverexSimContext.ModuleEnum> IncompatibleModules = new();
        public string BaseName = "";
        // END PUBLIC
        // START PUBLIC_INSPECTOR
        public GameObject ChassisObject;
        [Range(0f, 2f)] public float LiftPercentage;
        // END PUBLIC_INSPECTOR
    }
}

using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary>
    /// A delivery zone: the ArUco ids of the boxes that belong in it.
    /// </summary>
    public class UnloadBoxZone : MonoBehaviour
    {
        public List<int> ValidIds = new List<int>();

        public List<int> GetZoneValidIds()
        {
            return new List<int>(ValidIds);
        }
    }
}

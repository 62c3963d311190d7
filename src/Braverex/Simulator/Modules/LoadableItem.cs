/*
 * Enumerates loadable item kinds; NONE is value 0 and therefore the default.
 */
using UnityEngine;
using Braverex.Utils;
using UnityEngine.Events;

namespace Braverex.Simulator.Modules
{
    public enum LoadableItem
    {
        NONE,
        BOX
    }
}

using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary>
    /// What a robot spawner of a custom world spawns: a fixed robot type or the selected one, and
    /// which optional modules the robot loads besides the spawner's own.
    /// </summary>
    public class SpawnerOptions : MonoBehaviour
    {
        public bool UseFixedRobot;
        public BraverexSimContext.RobotTypes SelectedRobot;
        public bool UseOptionalModules;
        public List<ModuleConfig> OptionalModules = new List<ModuleConfig>();

        public List<BraverexSimContext.ModuleEnum> GetAllActiveModules()
        {
            return OptionalModules.Where(m => m.loadModule).Select(m => m.moduleName).ToList();
        }

        public void ToggleOptionalModule(BraverexSimContext.ModuleEnum module, bool active)
        {
            int index = OptionalModules.FindIndex(m => m.moduleName == module);
            if (index >= 0)
            {
                OptionalModules[index] = new ModuleConfig { moduleName = module, loadModule = active };
            }
            // The optional modules are in use while any of them is on.
            UseOptionalModules = OptionalModules.Any(m => m.loadModule);
        }

        public bool IsModuleActive(BraverexSimContext.ModuleEnum module)
        {
            return OptionalModules.Any(m => m.moduleName == module && m.loadModule);
        }
    }
}

using System.Linq;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    /// <summary>
    /// Class used to handle the toggle events for SpawnerOption Modules from the UI
    /// </summary>
    [RequireComponent(typeof(Toggle))]
    public class ToggleModuleConfig : MonoBehaviour
    {
        public EditorUIController UIController;
        public SpawnerOptions SelectedSpawnerOptions;

        [SerializeField] public ModuleConfig Module;

        /// <summary>
        /// Writes the toggle state onto the module entry first, then passes it to the options and
        /// pushes the spawner data back to the UI.
        /// </summary>
        public void OnValueChanged()
        {
            Module.loadModule = GetComponent<Toggle>().isOn;
            SelectedSpawnerOptions.ToggleOptionalModule(Module.moduleName, Module.loadModule);
            UIController.ChangeSpawnerData();
        }
    }
}

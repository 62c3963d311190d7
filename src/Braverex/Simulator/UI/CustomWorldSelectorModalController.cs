/*
 * Opens one modal panel at a time for renaming, duplicating, deleting, creating and inspecting
 * worlds, then passes the confirmed input on. Each Toggle method first calls DisableModal, shows
 * one panel with the shared background and fills its widgets. Toggle methods that need it store
 * the world path, name and mode in fields. The matching Confirm method reads the widgets and those
 * fields back. It then either calls the custom world selector or writes BraverexSimContext before
 * loading the editor. A Toggle call must therefore come before its Confirm call, since the Confirm
 * methods rely on the state the Toggle set.
 */
using System.Collections.Generic;
using System.Linq;
using Braverex.Simulator.Scenes;
using TMPro;
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.Localization.Tables;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class CustomWorldSelectorModalController : MonoBehaviour
    {
        public WorldSelector StandardWorldSelector;
        public WorldCustomSelector WorldSelector;
        public GameObject RenamePanel;
        public GameObject DeletePanel;
        public GameObject WorldCreationPanel;
        public GameObject StandardWorldEditPanel;
        public GameObject StandardWorldInfoPanel;
        public GameObject ModalBackground;
        
        /// <summary>
        /// Preset floor sizes in cells, keyed by the exact text shown in the creation dropdown, so
        /// the dropdown's text is used to look the size up again. The "Custom" entry's zero size is
        /// the signal that unlocks the width and height fields.
        /// </summary>
        public Dictionary<string, Vector2Int> FloorSizes = new Dictionary<string, Vector2Int>
        {
            { "Small", new Vector2Int(10, 10) },
            { "Medium", new Vector2Int(25, 25) },
            { "Large", new Vector2Int(50, 50) },
            { "Extra Large", new Vector2Int(100, 100) },
            { "Custom", new Vector2Int(0, 0) }
        };
        
        [System.Serializable]
        public struct FloorMaterial
        {
            public string Name;
            public Texture Texture;
        }
        
        /// <summary>
        /// Each entry becomes one clone of the MaterialTemplate row, and the clone is named after
        /// Name. ConfirmWorldCreation reads the choice back by GameObject name.
        /// </summary>
        public List<FloorMaterial> FloorMaterials = new List<FloorMaterial>();
        
        public enum RenameMode { RENAME, DUPLICATE }
        
        /// <summary>
        /// Set by ToggleRenameModal and read by ConfirmRename to decide whether the typed name
        /// renames or duplicates the world at WorldJsonPath.
        /// </summary>
        public RenameMode Mode;
        public string WorldJsonPath;
        public string WorldName;

        public void Start()
        {
            DisableModal();
        }

        /// <summary>
        /// Hides every panel and the background, so each Toggle method can call it first and leave
        /// exactly one panel visible.
        /// </summary>
        public void DisableModal()
        {
            RenamePanel.SetActive(false);
            DeletePanel.SetActive(false);
            WorldCreationPanel.SetActive(false);
            ModalBackground.SetActive(false);
            StandardWorldEditPanel.SetActive(false);
            StandardWorldInfoPanel.SetActive(false);
        }

        public void ToggleRenameModal(string jsonPath, string name, RenameMode mode)
        {
            DisableModal();
            RenamePanel.SetActive(true);
            ModalBackground.SetActive(true);
            Mode = mode;
            WorldJsonPath = jsonPath;
            WorldName = name;
            // Pre-fills the input with the current name, so confirming without typing keeps or
            // copies the same name.
            RenamePanel.transform.Find("NameInputField").gameObject.GetComponent<TMP_InputField>().text = WorldName;
        }
        
        public void ConfirmRename()
        {
            // Only the text in the field at confirm time is used; the stored WorldName serves only
            // to pre-fill it.
            var name = RenamePanel.transform.Find("NameInputField").gameObject.GetComponent<TMP_InputField>().text;
            if (Mode == RenameMode.RENAME)
                WorldSelector.RenameCustomWorld(WorldJsonPath, name);
            else if (Mode == RenameMode.DUPLICATE)
                WorldSelector.DuplicateCustomWorld(WorldJsonPath, name);
            DisableModal();
        }

        public void ToggleDeleteModal(string jsonPath, string name)
        {
            DisableModal();
            DeletePanel.SetActive(true);
            ModalBackground.SetActive(true);
            WorldJsonPath = jsonPath;
            WorldName = name;
            DeletePanel.transform.Find("WorldName").gameObject.GetComponent<TextMeshProUGUI>().text = WorldName;
        }
        
        public void ConfirmDelete()
        {
            WorldSelector.DeleteCustomWorld(WorldJsonPath);
            DisableModal();
        }

        public void ToggleStandardWorldEdit(World world)
        {
            DisableModal();
            StandardWorldEditPanel.SetActive(true);
            ModalBackground.SetActive(true);
            StandardWorldEditPanel.transform.Find("NameInputField").gameObject.GetComponent<TMP_InputField>().text = world.WorldName;
            var dropdown = StandardWorldEditPanel.transform.Find("TemplateSelection").gameObject.GetComponent<TMP_Dropdown>();
            dropdown.ClearOptions();
            // The first template is preselected, so confirming without touching the dropdown edits
            // with world.Templates[0].
            dropdown.AddOptions(world.Templates);
            dropdown.value = 0;
        }
        
        public void ConfirmEditStandardWorld()
        {
            var nameInput = StandardWorldEditPanel.transform.Find("NameInputField").gameObject.GetComponent<TMP_InputField>();
            var templateInput = StandardWorldEditPanel.transform.Find("TemplateSelection").gameObject.GetComponent<TMP_Dropdown>();
            
            // The template is taken from the visible option text, not an index, so the editor
            // scene receives the template's name.
            BraverexSimContext.EditorTemplate = templateInput.options[templateInput.value].text;
            BraverexSimContext.EditorWorldName = nameInput.text;
            BraverexSimContext.WorldSelectTab = BraverexSimContext.WorldTabs.STANDARD;
            BraverexSimContext.LoadedCustomWorld = "";
            DisableModal();
            
            Scenes.SceneLoader.LoadScene(SceneLoader.WorldScene.CustomWorldEditor);
        }
        
        public void ToggleWorldCreationModal()
        {
            DisableModal();
            WorldCreationPanel.SetActive(true);
            ModalBackground.SetActive(true);
            // Reset Inputs
            WorldCreationPanel.transform.Find("WorldNameInput/SceneNameInput").gameObject.GetComponent<TMP_InputField>().text = "CustomWorld";
            var templates = WorldCreationPanel.transform.Find("TemplateSelection/Dropdown").gameObject.GetComponent<TMP_Dropdown>();
            
            templates.ClearOptions();
            // Options follow FloorSizes' key enumeration, and index 0 is selected.
            // OnFloorTemplateSelected is then called so the width and height fields match that
            // first entry.
            templates.AddOptions(FloorSizes.Select(template => template.Key).ToList());
            templates.value = 0;
            OnFloorTemplateSelected();

            var scrollViewContent = WorldCreationPanel.transform.Find("FloorMaterialSelection").gameObject
                .transform.Find("FloorMaterials").gameObject;
            var templateGo = scrollViewContent.transform.Find("MaterialTemplate").gameObject;
            
            // The template row is enabled so its clones start active. It is disabled again
            // afterwards, which hides it and keeps its toggle out of GetComponentsInChildren in
            // ConfirmWorldCreation.
            templateGo.SetActive(true);
            // Destroy takes effect at the end of the frame, so destroying children while iterating
            // the transform does not disturb this loop. Old rows from a previous opening are
            // removed every time the panel opens.
            foreach (Transform child in scrollViewContent.transform)
            {
                if(child.gameObject.name != "MaterialTemplate")
                    Destroy(child.gameObject);
            }

            foreach (var material in FloorMaterials)
            {
                GameObject go = Instantiate(templateGo, scrollViewContent.transform);
                go.GetComponentInChildren<RawImage>().texture = material.Texture;
                go.name = material.Name;
            }
            templateGo.SetActive(false);
        }

        public void OnFloorTemplateSelected()
        {
            var templates = WorldCreationPanel.transform.Find("TemplateSelection/Dropdown").gameObject.GetComponent<TMP_Dropdown>();
            var widthField = WorldCreationPanel.transform.Find("TemplateSelection/Width").gameObject.GetComponent<TMP_InputField>();
            var heightField = WorldCreationPanel.transform.Find("TemplateSelection/Height").gameObject.GetComponent<TMP_InputField>();

            // The selected option's text must be a FloorSizes key, or the lookup throws. For
            // example, "Medium" gives 25 by 25.
            var width = FloorSizes[templates.options[templates.value].text].x;
            var height = FloorSizes[templates.options[templates.value].text].y;

            // Only "Custom" (0 by 0) reaches this branch: the fields become editable and are
            // cleared for the user to type a size.
            if (height <= 0 || width <= 0)
            {
                widthField.interactable = true;
                heightField.interactable = true;
                widthField.text = "";
                heightField.text = "";
                return;
            }
            
            // For a preset, the fields are locked and show its size, so ConfirmWorldCreation can
            // always read the size from the fields.
            widthField.interactable = false;
            heightField.interactable = false;
            widthField.text = width.ToString();
            heightField.text = height.ToString();
        }
        
        public void ConfirmWorldCreation()
        {
            var nameInput = WorldCreationPanel.transform.Find("WorldNameInput/SceneNameInput").gameObject.GetComponent<TMP_InputField>();
            var robotTogglesElement = WorldCreationPanel.transform.Find("RobotSelection/Selector").gameObject.GetComponentsInChildren<Toggle>().ToList();
            var width = WorldCreationPanel.transform.Find("TemplateSelection/Width").gameObject.GetComponent<TMP_InputField>();
            var height = WorldCreationPanel.transform.Find("TemplateSelection/Height").gameObject.GetComponent<TMP_InputField>();


            var selectedRobotsList = new List<string>();
            foreach (var element in robotTogglesElement)
            {
                // Each checked toggle contributes the name of its parent object, so the robot
                // rows' parent names become the robot identifiers.
                if (element.isOn)
                    selectedRobotsList.Add(element.gameObject.transform.parent.name);
            }

            var materialToggleElements = WorldCreationPanel.transform.Find("FloorMaterialSelection/FloorMaterials").gameObject.GetComponentsInChildren<Toggle>().ToList();
            // Defaults to the first active material toggle when none is checked, so at least one
            // material row must exist for First() to succeed. The loop then keeps the first
            // checked toggle.
            var selectedFloorMaterial = materialToggleElements.First().gameObject.name;
            foreach (var element in materialToggleElements)
            {
                if (element.isOn)
                {
                    selectedFloorMaterial = element.gameObject.name;
                    break;
                }
            }

            DisableModal();

            BraverexSimContext.EditorTemplate = "Base";
            BraverexSimContext.EditorWorldName = nameInput.text;
            // A blank field, which only happens under "Custom", falls back to 20. For example,
            // Custom with both fields empty yields a 20 by 20 floor. Any non-numeric text makes
            // int.Parse throw.
            BraverexSimContext.EditorFloorWidth = int.Parse(width.text == "" ? "20" : width.text);
            BraverexSimContext.EditorFloorHeight = int.Parse(height.text == "" ? "20" : height.text);
            BraverexSimContext.EditorFloorTemplate = selectedFloorMaterial;
            BraverexSimContext.EditorSelectedRobots = selectedRobotsList;
            // Called last, after every editor field in BraverexSimContext has been set.
            WorldSelector.EditNewWorld();
        }

        public void ToggleStandardWorldInfo(World world)
        {
            DisableModal();
            StandardWorldInfoPanel.SetActive(true);
            ModalBackground.SetActive(true);

            StandardWorldInfoPanel.transform.Find("TitleGroup/WorldThumb/Thumb").GetComponent<Image>().sprite = world.Icon;
            StandardWorldInfoPanel.transform.Find("TitleGroup/WorldTitle").GetComponent<TMP_Text>().text = world.WorldName;

            // Dot1's current color is the base for all three dots: unselected dots get alpha 0.7
            // and selected ones get full alpha. For example, Complexity 2 lights Dot1 and Dot2 and
            // dims Dot3, and Complexity 0 dims all three.
            var dotColor = StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot1")
                .GetComponent<Image>().color;
            dotColor.a = 0.7f;
            var selectedDotColor = dotColor;
            selectedDotColor.a = 1f;
            
            StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot1").GetComponent<Image>().color = dotColor;
            StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot2").GetComponent<Image>().color = dotColor;
            StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot3").GetComponent<Image>().color = dotColor;
            if (world.Complexity > 0)
                StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot1").GetComponent<Image>().color = selectedDotColor;
            if (world.Complexity > 1)
                StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot2").GetComponent<Image>().color = selectedDotColor;
            if (world.Complexity > 2)
                StandardWorldInfoPanel.transform.Find("TitleGroup/WorldComplexity/Dot3").GetComponent<Image>().color = selectedDotColor;
            
            var description = LocalizationSettings.StringDatabase.GetLocalizedString((TableReference)"WorldDescriptions", world.DescriptionId);
            StandardWorldInfoPanel.transform.Find("WorldDescription/Description").GetComponent<TMP_Text>().text = description;

            var actuatorList = "";
            foreach (var actuator in world.WorldActuators)
            {
                // The key is built from the lower-cased enum name, so each actuator value needs a
                // matching "actuator-" entry in the WorldDescriptions table. Each entry becomes a
                // "- " bullet line.
                var desc = LocalizationSettings.StringDatabase.GetLocalizedString(
                    (TableReference)"WorldDescriptions", "actuator-" + actuator.ToString().ToLower());
                actuatorList += "- " + desc + "\n";
            }

            StandardWorldInfoPanel.transform.Find("WorldSensorsActuators/Actuators/ActuatorList").GetComponent<TMP_Text>().text = actuatorList;

            var sensorList = "";
            foreach (var sensor in world.WorldSensors)
            {
                // Sensors are listed the same way, using "sensor-" keys from the same table.
                var desc = LocalizationSettings.StringDatabase.GetLocalizedString(
                    (TableReference)"WorldDescriptions", "sensor-" + sensor.ToString().ToLower());
                sensorList += "- " + desc + "\n";
            }

            StandardWorldInfoPanel.transform.Find("WorldSensorsActuators/Sensors/SensorList").GetComponent<TMP_Text>().text = sensorList;

            // The listener of the last opening is removed first, so Play loads only the world shown.
            StandardWorldInfoPanel.transform.Find("PlaySceneButton/Button").GetComponent<Button>().onClick.RemoveAllListeners();
            StandardWorldInfoPanel.transform.Find("PlaySceneButton/Button").GetComponent<Button>().AddEventListener(world, StandardWorldSelector.WorldClicked);
        }
    }
}

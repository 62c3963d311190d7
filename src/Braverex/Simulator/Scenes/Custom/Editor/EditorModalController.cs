/*
 * Drives the world editor's modal dialogs: save-as, world settings, screenshot capture and exit
 * confirmation. Each Toggle method first hides all panels through DisableModal, then shows one
 * panel over the shared background, so one dialog is visible at a time. The matching Confirm
 * method reads that panel's controls and pushes the result to EditorUIController or its world
 * manager. It then hides the modal and, for settings, marks the world as having unsaved changes.
 * The settings panel is refilled from the current world each time it opens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class EditorModalController : MonoBehaviour
    {
        public EditorUIController UIController;

        public GameObject SaveAsPanel;
        public GameObject SettingsPanel;
        public GameObject ScreenshotPanel;
        public GameObject ExitPanel;
        public GameObject ModalBackground;

        public GameObject UICanvas;

        /// <summary>
        /// Set by ToggleSaveAsPanel, so ConfirmSaveAs depends on that panel having been opened
        /// first.
        /// </summary>
        public string WorldJsonPath;

        public string WorldName;

        /// <summary>
        /// The size templates shown in the settings dropdown. An entry with a nonpositive
        /// dimension, such as "Custom" at (0,0), makes OnFloorTemplateSelected unlock the width and
        /// height fields. The dropdown index is mapped back to a key through its option text.
        /// </summary>
        public Dictionary<string, Vector2Int> FloorSizes = new()
        {
            { "Small", new Vector2Int(10, 10) },
            { "Medium", new Vector2Int(25, 25) },
            { "Large", new Vector2Int(50, 50) },
            { "Extra Large", new Vector2Int(100, 100) },
            { "Custom", new Vector2Int(0, 0) }
        };

        public void Start()
        {
            // Every panel starts hidden.
            DisableModal();
        }

        public void DisableModal()
        {
            ExitPanel.SetActive(false);
            SaveAsPanel.SetActive(false);
            SettingsPanel.SetActive(false);
            ScreenshotPanel.SetActive(false);
            ModalBackground.SetActive(false);
        }

        public void ToggleSaveAsPanel()
        {
            DisableModal();
            SaveAsPanel.SetActive(true);
            ModalBackground.SetActive(true);

            WorldJsonPath = BraverexSimContext.LoadedCustomWorld;
            WorldName = BraverexSimContext.EditorWorldName;
            // Prefills the name field with the editor's current world name.
            SaveAsPanel.transform.Find("NameInputField").gameObject.GetComponent<TMP_InputField>().text = WorldName;
        }

        public void ConfirmSaveAs()
        {
            var name = SaveAsPanel.transform.Find("NameInputField").gameObject.GetComponent<TMP_InputField>().text;

            var sceneJsonFileInfo = new FileInfo(WorldJsonPath);
            var sceneJsonFileNameWithoutExtension = Path.GetFileNameWithoutExtension(sceneJsonFileInfo.Name);
            // An empty name saves as the current file name plus "(Copy)", for example "Arena"
            // becomes "Arena(Copy)".
            var newWorldName = name == "" ? sceneJsonFileNameWithoutExtension + "(Copy)" : name;
            // The copy lands next to the current file. For example, ".../Arena.json" saved as
            // "Test" becomes ".../Test.json".
            var newWorldPath = sceneJsonFileInfo.Directory.FullName + "/" + newWorldName + ".json";
            
            // File.Copy without overwrite throws when the target exists. In that case the context
            // below is left unchanged and the modal stays open.
            File.Copy(WorldJsonPath, newWorldPath);
            // The editor context is pointed at the copy before SaveWorldAs receives the new path.
            BraverexSimContext.LoadedCustomWorld = newWorldPath;
            BraverexSimContext.EditorWorldName = newWorldName;
            UIController.SaveWorldAs(newWorldPath);

            DisableModal();
        }
        
        public void ToggleSettingsPanel()
        {
            DisableModal();
            SettingsPanel.SetActive(true);
            ModalBackground.SetActive(true);
            
            //Robot Selector
            foreach (Transform child in SettingsPanel.transform.Find("RobotSelection/Selector").gameObject.transform)
            {
                if (UIController.WorldManager.GetWorldRobots().Contains(child.gameObject.name))
                {
                    child.gameObject.GetComponentInChildren<Toggle>().isOn = true;
                }
            }
            //World Size Selector
            var floorSizeSelector = SettingsPanel.transform.Find("TemplateSelection/Dropdown").gameObject.GetComponent<TMP_Dropdown>();
            // Options are cleared first so reopening the panel does not duplicate the template
            // list.
            floorSizeSelector.ClearOptions(); 
            floorSizeSelector.AddOptions(
                 FloorSizes.Select(
                    template => template.Key
                ).ToList());
            
            
            var widthHeight = UIController.WorldManager.GetWorldDimensions();
            var worldSize = new Vector2Int(widthHeight[0], widthHeight[1]);
            // Defaults to the last dropdown entry. It is used when the world's size matches no
            // template; a 30 by 40 world, for example, keeps this value.
            var pos = FloorSizes.Count - 1 ;

            // Takes the first template whose size equals the world's. A 25 by 25 world selects
            // "Medium".
            for (int i = 0; i < FloorSizes.Count; i++)
            {
                var template = FloorSizes.Keys.ToList()[i];
                var size = FloorSizes.Values.ToList()[i];
                if (worldSize == size)
                {
                    pos = i;
                    break;
                }
            }
            floorSizeSelector.value = pos;
            // Called directly so the width and height fields reflect the chosen entry as soon as
            // the panel opens.
            OnFloorTemplateSelected();
            
            
            //Floor Material selector
            var floorMaterialSelector = SettingsPanel.transform.Find("FloorMaterialSelection")
                .gameObject.transform.Find("FloorMaterials").gameObject;
            var floorMaterialTemplate = floorMaterialSelector.transform
                .Find("MaterialTemplate").gameObject;
            // The template is activated so its clones come out active. It is hidden again after
            // cloning but kept as the source for the next opening.
            floorMaterialTemplate.SetActive(true);
            
            //Delete old material selections
            foreach (Transform child in floorMaterialSelector.transform)
            {
                // Clears selections from a previous opening, keeping only the template.
                if (child.gameObject.name != "MaterialTemplate")
                {
                    Destroy(child.gameObject);
                }
            }

            //Create new material selections
            foreach (var materialPrefab in UIController.WorldManager.m_FloorMaterialPrefabs)
            {
                //Create new child from template
                var newMaterialSelection = Instantiate(floorMaterialTemplate, floorMaterialSelector.transform);
                // Each clone shows the prefab's main texture and takes the prefab's name. That
                // name is what gets compared against the world's floor texture below.
                newMaterialSelection.GetComponentInChildren<RawImage>().texture = materialPrefab.prefab.mainTexture;
                newMaterialSelection.name = materialPrefab.name;

                if (newMaterialSelection.name == UIController.WorldManager.GetWorldFloorTexture())
                {
                    newMaterialSelection.GetComponentInChildren<Toggle>().isOn = true;
                }
            }

            floorMaterialTemplate.SetActive(false);
        }

        public void OnFloorTemplateSelected()
        {
            var floorSizeSelector = SettingsPanel.transform.Find("TemplateSelection/Dropdown").gameObject.GetComponent<TMP_Dropdown>();
            var floorHeightSelector = SettingsPanel.transform.Find("TemplateSelection/Height").gameObject.GetComponent<TMP_InputField>();
            var floorWidthSelector = SettingsPanel.transform.Find("TemplateSelection/Width").gameObject.GetComponent<TMP_InputField>();

            // Looks up the template by the selected option's text. This relies on the dropdown
            // options being the FloorSizes keys added in ToggleSettingsPanel.
            var floorWidth = FloorSizes[floorSizeSelector.options[floorSizeSelector.value].text].x;
            var floorHeight = FloorSizes[floorSizeSelector.options[floorSizeSelector.value].text].y;
            // For a template with no fixed size, the fields become editable and are filled with
            // the world's current width and height. Otherwise they are locked to the template, so
            // "Large" shows 50 and 50.
            if (floorHeight <= 0 || floorWidth <= 0)
            {
                floorWidthSelector.interactable = true;
                floorHeightSelector.interactable = true;

                floorWidthSelector.text = UIController.WorldManager.GetWorldDimensions()[0].ToString();
                floorHeightSelector.text = UIController.WorldManager.GetWorldDimensions()[1].ToString();
                return;
            }

            floorWidthSelector.interactable = false;
            floorHeightSelector.interactable = false;
            
            floorWidthSelector.text = floorWidth.ToString();
            floorHeightSelector.text = floorHeight.ToString();
        }

        public void ConfirmWorldSettings()
        {
            //Robot selector
            var robotSelection = SettingsPanel.transform.Find("RobotSelection/Selector").gameObject.GetComponentsInChildren<Toggle>().ToList();

            //size stuff
            var widthSelection = SettingsPanel.transform.Find("TemplateSelection/Width").gameObject.GetComponent<TMP_InputField>(); ;
            var heightSelection = SettingsPanel.transform.Find("TemplateSelection/Height").gameObject.GetComponent<TMP_InputField>();

            var robotList = new List<string>();
            foreach (var toggle in robotSelection)
            {
                if (toggle.isOn)
                {
                    // Each robot is named by the toggle's parent object, matching the child names
                    // checked when the panel opens.
                    robotList.Add(toggle.gameObject.transform.parent.name);
                }
            }

            //Floor material stuff
            var floorMaterialSelection = SettingsPanel.transform.Find("FloorMaterialSelection/FloorMaterials").gameObject.GetComponentsInChildren<Toggle>().ToList();
            // Defaults to the first material when none is toggled on. With no toggles at all,
            // First throws.
            var floorMaterial = floorMaterialSelection.First().gameObject.name;
            foreach (var toggle in floorMaterialSelection)
            {
                if (toggle.isOn)
                {
                    floorMaterial = toggle.gameObject.name;
                    break;
                }
            }

            UIController.WorldManager.SetWorldRobots(robotList);
            // An empty field falls back to 20. Non-numeric text makes int.Parse throw before the
            // floor texture is set.
            UIController.WorldManager.SetWorldDimensions(int.Parse(widthSelection.text == "" ? "20" : widthSelection.text), int.Parse(heightSelection.text == "" ? "20" : heightSelection.text));
            UIController.WorldManager.SetWorldFloorTexture(floorMaterial);
            UIController.ReloadObjectPalette();
            DisableModal();
            UIController.PendingSaveChanges = true;
        }

        public void ToggleScreenshotPanel()
        {
            DisableModal();
            // The screenshot panel is shown by the coroutine only after the capture, so the modal
            // itself is not in the image.
            StartCoroutine(TakeScreenshot());
        }

        public void ConfirmSetScreenshot()
        {
            // Encodes the preview texture as PNG and then as Base64 for SetWorldScreenshot. This
            // expects TakeScreenshot to have placed a Texture2D in the preview.
            var b64 = Convert.ToBase64String(((Texture2D)ScreenshotPanel.transform.Find("ScreenShotPreview").gameObject.GetComponent<RawImage>().texture).EncodeToPNG());
            UIController.SetWorldScreenshot(b64);
            DisableModal();
        }

        public void ToggleExitPanel()
        {
            DisableModal();
            // With nothing unsaved, exit proceeds at once without asking.
            if (UIController.PendingSaveChanges)
            {
                ExitPanel.SetActive(true);
                ModalBackground.SetActive(true);
            }
            else
            {
                ConfirmExit();
            }
        }

        public void ConfirmExit()
        {
            DisableModal();
            UIController.BackToWorldSelect();
        }

        public void SaveAndExit()
        {
            // Saves before leaving, so the world-select screen is reached only after SaveWorld
            // returns.
            UIController.SaveWorld();
            DisableModal();
            UIController.BackToWorldSelect();
        }
        
        public IEnumerator TakeScreenshot()
        {
            //Disable the panel so it doesn't show up in the screenshot
            yield return null;
            UICanvas.GetComponent<Canvas>().enabled = false;
            // ReadPixels must run after rendering completes, so the capture waits for the end of
            // the frame with the canvas disabled.
            yield return new WaitForEndOfFrame();

            //Take the screenshot
            Texture2D screenImage = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            // Copies the full screen into a texture of the same size; Apply uploads the pixels so
            // the preview can display them.
            screenImage.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            screenImage.Apply();

            //Display the screenshot on the modal
            ScreenshotPanel.SetActive(true);
            ModalBackground.SetActive(true);
            ScreenshotPanel.transform.Find("ScreenShotPreview").gameObject.GetComponent<RawImage>().texture = screenImage;

            // The canvas is re-enabled only after the capture, so the editor UI is absent from the
            // image.
            UICanvas.GetComponent<Canvas>().enabled = true;
        }
    }
}

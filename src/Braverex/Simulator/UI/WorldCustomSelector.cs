/*
 * Lists the custom worlds stored as JSON files in the user's Documents folder, keeping only worlds
 * for the selected robot type and editor version. Each world gets a clone of a template selector
 * showing its thumbnail, name and path. Delete, rename and duplicate change the files and rebuild
 * the whole list. New, load and edit store the scroll position, tab and world path in
 * BraverexSimContext and then load a scene. Start reads those values back to reopen the custom tab
 * at the same scroll position.
 */
using Newtonsoft.Json;
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Custom;
using System.IO;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class WorldCustomSelector : MonoBehaviour
    {
        /// <summary>
        /// Used when a world's file holds no thumbnail.
        /// </summary>
        public Sprite defaultWorldIcon;
        public Sprite newWorldIcon;
        /// <summary>
        /// Kept inactive between rebuilds and activated only while cloning, so every clone starts
        /// active.
        /// </summary>
        public GameObject WorldSelectorTemplate;
        public TabGroup WorldsTabGroup;
        public TabButton WorldsTabButton;
        
        public CustomWorldSelectorModalController ModalController;

        /// <summary>
        /// Shows or hides the New World button and each world's context button.
        /// </summary>
        public bool AllowEditWorlds;
        public GameObject NewWorldButton;
        
        void Start()
        {
            WorldsTabGroup.ResetTabs();
            
            // The custom tab is selected again only when a handler below stored CUSTOM before
            // leaving.
            if (BraverexSimContext.WorldSelectTab == BraverexSimContext.WorldTabs.CUSTOM)
            {
                WorldsTabGroup.OnTabSelected(WorldsTabButton);
            }
            
            LoadCustomWorldsButtons();
            
            if (BraverexSimContext.WorldSelectTab == BraverexSimContext.WorldTabs.CUSTOM)
            {
                // Turns this object off and back on, leaving it as it was but running its disable
                // and enable callbacks, before the saved scroll value is restored.
                gameObject.SetActive(!gameObject.activeSelf);
                gameObject.SetActive(!gameObject.activeSelf);
                gameObject.transform.parent.gameObject.GetComponent<ScrollRect>().verticalScrollbar.value = BraverexSimContext.WorldSelectorScrollValue;
            }
        }

        private void ResetCustomWorldsButtons()
        {
            // GetComponentsInChildren skips inactive objects; the template check still keeps it
            // when it is active.
            var children = GetComponentsInChildren<CustomWorldButton>();
            foreach (var child in children)
            {
                GameObject selector = child.gameObject.transform.parent.gameObject;
                if (selector != WorldSelectorTemplate)
                {
                    Destroy(selector);
                }
            }
        }
        
        public void LoadCustomWorldsButtons()
        {
            // Old clones are removed first so a rebuild never shows a world twice.
            ResetCustomWorldsButtons();
            WorldSelectorTemplate.SetActive(true);
            
            var selectedRobotType = RobotTypeManager.GetSelectedRobotType();
            
            // Get all custom world files in directory
            string customWorldDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments)
                                             + "/BraverexSimPRO/CustomWorlds/";
            DirectoryInfo dir = new DirectoryInfo(customWorldDir);
            FileInfo[] info = dir.GetFiles();
            
            // For each file ending in .json
            foreach (FileInfo file in info)
            {
                // The comparison is case-sensitive, so a file ending in ".JSON" is skipped.
                if (file.Extension == ".json")
                {
                    // Load custom world data
                    WorldData loadedCustomWorld = JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(file.FullName));
                    
                    // If robot world is valid for the robot type
                    if (loadedCustomWorld.Robots == null || loadedCustomWorld.Robots.Count <= 0 || loadedCustomWorld.Robots.Contains(selectedRobotType.ToString()))
                    {
                        // If world version is compatible with the editor version
                        if (loadedCustomWorld.Version <= CustomWorldManager.CURRENT_EDITOR_VERSION)
                        {
                            // Get world name without .json extension
                            var customWorldName = Path.GetFileNameWithoutExtension(file.Name);
                        
                            // Instantiate copy of world selector button
                            GameObject customWorldSel = Instantiate(WorldSelectorTemplate, gameObject.transform);
                            
                            // Get custom world Thumbnail
                            Sprite WorldSelectorSprite = null;

                            // Both null and empty count as no thumbnail.
                            if (loadedCustomWorld.Base64Thumbnail == null || loadedCustomWorld.Base64Thumbnail == "")
                            {
                                WorldSelectorSprite = defaultWorldIcon;
                            }
                            else
                            {
                                // Convert JPG from base64 string to byte
                                var bytes = System.Convert.FromBase64String(loadedCustomWorld.Base64Thumbnail);
                                
                                // Create new sprite with the image and set it to the sprite object
                                var tex = new Texture2D(2, 2);
                                // LoadImage resizes the 2×2 placeholder to the decoded image, so
                                // the sprite below covers the whole picture.
                                tex.LoadImage(bytes);
                                // Pivot at the centre, at 100 pixels per unit.
                                WorldSelectorSprite = Sprite.Create(tex,
                                    new Rect(0.0f, 0.0f, tex.width, tex.height), new Vector2(0.5f, 0.5f), 100.0f);
                            }
                        
                            // Modify world selector with custom info
                            customWorldSel.transform.Find("WorldSelector/WorldImage").GetComponent<Image>().sprite =
                                WorldSelectorSprite;
                            // Only the label is upper-cased; WorldName below keeps the file name
                            // as written.
                            customWorldSel.transform.Find("WorldSelector/WorldButton/WorldName").GetComponent<Text>()
                                .text = customWorldName.ToUpper();
                            customWorldSel.transform.Find("WorldSelector/WorldButton/WorldDescription").GetComponent<Text>()
                                .text = "";

                            // Toggle editing options
                            customWorldSel.transform.Find("WorldSelector/ContextButton").gameObject.SetActive(AllowEditWorlds);
                        
                            // Save world path on instantiated button
                            var customWorldButton = customWorldSel.GetComponentInChildren<CustomWorldButton>();
                            // The button keeps the full path that the load, edit, rename,
                            // duplicate and delete handlers take.
                            customWorldButton.JsonPath = file.FullName;
                            customWorldButton.WorldName = customWorldName;
                            customWorldButton.WorldSprite = WorldSelectorSprite;
                        }
                    }
                        
                }
            }
            
            // Hide the world selector button template
            
            NewWorldButton.SetActive(AllowEditWorlds);
            // Deactivated after cloning so the template is not shown as a world.
            WorldSelectorTemplate.SetActive(false);
        }

        // On New World Button Clicked
        public void EditNewWorld()
        {
            // An empty LoadedCustomWorld together with the "Base" template tells the editor scene
            // that no file is being edited.
            BraverexSimContext.EditorTemplate = "Base";
            // Saved so Start can restore the scroll position when this scene is loaded again.
            BraverexSimContext.WorldSelectorScrollValue = gameObject.transform.parent.gameObject.GetComponent<ScrollRect>().verticalScrollbar.value;
            BraverexSimContext.WorldSelectTab = BraverexSimContext.WorldTabs.CUSTOM;
            BraverexSimContext.LoadedCustomWorld = "";
            SceneLoader.LoadScene(SceneLoader.WorldScene.CustomWorldEditor);
        }
        
        public void LoadCustomWorld(string jsonFilePath)
        {
            BraverexSimContext.WorldSelectorScrollValue = gameObject.transform.parent.gameObject.GetComponent<ScrollRect>().verticalScrollbar.value;
            BraverexSimContext.WorldSelectTab = BraverexSimContext.WorldTabs.CUSTOM;
            BraverexSimContext.LoadedCustomWorld = jsonFilePath;
            SceneLoader.LoadScene(SceneLoader.WorldScene.CustomWorld);
        }
        
        // On World Context Edit Button clicked
        public void EditCustomWorld(string jsonFilePath)
        {
            BraverexSimContext.WorldSelectorScrollValue = gameObject.transform.parent.gameObject.GetComponent<ScrollRect>().verticalScrollbar.value;
            BraverexSimContext.WorldSelectTab = BraverexSimContext.WorldTabs.CUSTOM;
            BraverexSimContext.LoadedCustomWorld = jsonFilePath;
            // The editor gets the file name without ".json" as the world name.
            BraverexSimContext.EditorWorldName = Path.GetFileNameWithoutExtension(jsonFilePath);
            SceneLoader.LoadScene(SceneLoader.WorldScene.CustomWorldEditor);
        }
        
        // On World Context Delete Button clicked
        public void DeleteCustomWorld(string jsonFilePath)
        {
            // The list is rebuilt so the deleted world's button disappears.
            File.Delete(jsonFilePath);
            LoadCustomWorldsButtons();
        }

        // On Rename Modal Accept
        public void RenameCustomWorld(string jsonFilePath, string newWorldName)
        {
            FileInfo currWorldFile = new FileInfo(jsonFilePath);
            string currWorldName = Path.GetFileNameWithoutExtension(currWorldFile.Name);

            // An empty new name gives "(Copy)" appended to the old name: "Maze" becomes
            // "Maze(Copy)".
            string modWorldName = newWorldName == "" ? currWorldName + "(Copy)" : newWorldName;

            // Passing the file's own path lets it keep its name when the new name resolves to the
            // same file.
            string newPath = FreeWorldPath(currWorldFile.Directory.FullName, modWorldName, jsonFilePath);
            
            File.Move(jsonFilePath, newPath);
            LoadCustomWorldsButtons();
        }
        
        // On Duplicate Modal Accept
        public void DuplicateCustomWorld(string jsonFilePath, string copiedWorldName)
        {
            FileInfo currWorldFile = new FileInfo(jsonFilePath);
            string currWorldName = Path.GetFileNameWithoutExtension(currWorldFile.Name);

            string modWorldName = copiedWorldName == "" ? currWorldName + "(Copy)" : copiedWorldName;

            // No own path is passed, so the source file counts as taken: duplicating "Maze" as
            // "Maze" gives "Maze_01.json".
            string newPath = FreeWorldPath(currWorldFile.Directory.FullName, modWorldName);

            File.Copy(jsonFilePath, newPath);
            LoadCustomWorldsButtons();
        }

        // A name another world file already has gets the first free numbered one, as the editor
        // names new worlds: with "Maze.json" present, "Maze" gives "Maze_01.json".
        private static string FreeWorldPath(string directory, string worldName, string ownPath = null)
        {
            string path = directory + "/" + worldName + ".json";
            // With "Maze.json" and "Maze_01.json" present, count 1 finds Maze_01 taken and count 2
            // returns "Maze_02.json"; {2:00} pads 5 to "05", and 100 prints in full.
            for (int count = 1; File.Exists(path) && Path.GetFullPath(path) != ownPath; count++)
            {
                path = string.Format("{0}/{1}_{2:00}.json", directory, worldName, count);
            }
            return path;
        }

        
        // UTILS

        public void ResetAllContexts()
        {
            // Closes the context menu of every active world button.
            var children = GetComponentsInChildren<CustomWorldButton>();
            foreach (var child in children)
            {
                child.ToggleContextMenu(false);
            }
        }

    }
}

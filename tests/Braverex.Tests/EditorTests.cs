/*
 * Drives the custom-world editor scene as a user would and checks the world file it saves. Edit
 * writes a world, resets input, engine and PlayerPrefs, loads the editor scene and returns its
 * controller. The tests then set mouse and key state through Input, invoke palette and panel
 * buttons or the controller's public methods, and advance the engine in fixed 0.02 frames. Saved
 * reads the result back: it saves the world and deserialises it as WorldData. Grid positions go
 * through Cell, and many expected coordinates rest on objects and spawners being stored by the far
 * corner of their cell.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Braverex.Modules;
using Braverex.Simulator;
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Custom;
using Braverex.Simulator.Scenes.Custom.Editor;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using Newtonsoft.Json;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Braverex.Tests
{
    /// <summary>
    /// The host's custom-world editor scene, driven as its panels and mouse drive it.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// This is the same folder the custom-world tests use; each world here is written under its
        /// own test's name.
        /// </summary>
        private static readonly string WorldsFolder = Path.Combine(Sim.Home, "Documents", "BraverexSimPRO", "CustomWorlds");

        /// <summary>
        /// A 20 by 20 grid with one spawner at [0, 0] and no robot. Tests add elements by replacing
        /// one of its empty arrays with Replace.
        /// </summary>
        private const string World = @"{ ""Version"": 9, ""FloorType"": ""GRID"", ""FloorSize"": [20, 20], ""TerrainElements"": [], ""WorldObjectElements"": [],
  ""SpawnerElements"": [{ ""Id"": ""SPAWNER"", ""Coords"": [0, 0], ""Tier"": 0, ""Rotation"": 0, ""Robot"": null, ""Modules"": [] }], ""SpecialZoneElements"": [] }";

        /// <summary>
        /// Writes the world, points BraverexSimContext at it and clears the selected robots. It
        /// then resets Input, Engine and PlayerPrefs, so held keys, time or settings from a
        /// previous test do not carry over. Scenes are registered before LoadScene, which loads by
        /// the enum's name. Three frames run before the controller's instance is read.
        /// </summary>
        private static EditorUIController Edit(string name, string world = World)
        {
            Directory.CreateDirectory(WorldsFolder);
            string path = Path.Combine(WorldsFolder, name + ".json");
            File.WriteAllText(path, world);
            BraverexSimContext.LoadedCustomWorld = path;
            BraverexSimContext.EditorWorldName = name;
            BraverexSimContext.EditorSelectedRobots = new List<string>();
            Input.ResetState();
            Engine.Reset();
            PlayerPrefs.DeleteAll();
            // This is set after DeleteAll, which would otherwise erase it.
            PlayerPrefs.SetInt("SimplerRobotPhysics", 1);
            Program.RegisterScenes();
            SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorldEditor.ToString());
            Step(3);
            return EditorUIController.instance;
        }

        private static void Step(int frames = 1)
        {
            for (int i = 0; i < frames; i++)
            {
                // Each frame advances a fixed 0.02, so Step(3) moves time by 0.06 and frame counts
                // give repeatable runs.
                Engine.Step(0.02f);
            }
        }

        /// <summary>
        /// Points the mouse at the world point as the top-down camera sees it and clicks.
        /// </summary>
        private static void Click(Vector3 point)
        {
            // Pointer move, press and release each get their own frame. The editor sees the mouse
            // over the point before the button goes down, then one frame with it down and one with
            // it up. The point is projected through Camera.main, which the editor scene is
            // expected to provide.
            Input.SetMousePosition(Camera.main.WorldToScreenPoint(point));
            Step();
            Input.SetMouseButton(0, true);
            Step();
            Input.SetMouseButton(0, false);
            Step();
        }

        private static void Pick(EditorUIController ui, string name)
        {
            // The button is found by its tooltip text and its onClick invoked directly; First
            // throws if the palette has no such entry.
            ui.ObjectPalette.GetComponentsInChildren<ButtonTooltip>().First(t => t.TextContent == name).GetComponent<Button>().onClick.Invoke();
        }

        private static WorldData Saved(EditorUIController ui)
        {
            // Saving first makes the file match the editor's current state; the file read is the
            // one the WorldManager has loaded.
            ui.SaveWorld();
            return JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(ui.WorldManager.loadedWorldJSONPath));
        }

        private static void Press(params KeyCode[] keys)
        {
            foreach (KeyCode key in keys)
            {
                // All keys go down in the same frame, so a chord such as Ctrl+D is seen at once,
                // and they come up together in the next frame.
                Input.SetKey(key, true);
            }
            Step();
            foreach (KeyCode key in keys)
            {
                Input.SetKey(key, false);
            }
            Step();
        }

        /// <summary>
        /// The middle of a grid cell at floor level.
        /// </summary>
        private static Vector3 Cell(int x, int z)
        {
            // For example Cell(-3, 3) is (-2.5, 0, 3.5); an object clicked there is expected to be
            // saved at [-2, 4].
            return new Vector3(x + 0.5f, 0, z + 0.5f);
        }

        /// <summary>
        /// Takes the palette entry and clicks the cell to place it.
        /// </summary>
        private static void Place(EditorUIController ui, string name, int x, int z)
        {
            Pick(ui, name);
            Click(Cell(x, z));
        }

        private static T Field<T>(EditorUIController ui, string path) where T : Component
        {
            // Transform.Find returns null for a path that does not exist, so a wrong path ends in
            // a NullReferenceException here.
            return ui.ObjectProperties.transform.Find(path).GetComponent<T>();
        }

        /// <summary>
        /// Four kinds are placed; then the wall is selected and deleted, and the QR code is given
        /// text and duplicated, with the copy placed at (-3, 6). The expected file has no terrain,
        /// a one-cell load zone [5, 5, 5, 5] with the default LOADUNLOAD, two QR codes carrying
        /// HELLO, and the new spawner listed second after the world's own at [0, 0].
        /// </summary>
        [Fact]
        public void PlacesEachKindAtTheClickedCellThenDeletesAndDuplicates()
        {
            EditorUIController ui = Edit("Placing");
            Place(ui, "WALL", 2, 3);
            Place(ui, "LOADZONE", 5, 5);
            Place(ui, "QR", -3, 3);
            Place(ui, "SPAWNER", -6, -6);

            Click(Cell(2, 3));
            Assert.Equal("WALL", ui.EditCursor.SelectedObject.GetComponent<CustomWorldObjectData>().ObjectName);
            Press(KeyCode.Delete);
            Click(Cell(-3, 3));
            // The text is passed straight to onEndEdit, as finishing an edit would, rather than
            // typed.
            Field<TMP_InputField>(ui, "QRData/QRTextInput/Input/QRText").onEndEdit.Invoke("HELLO");
            // Ctrl+D is expected to leave the copy on the cursor, in PLACING state, until the next
            // click places it.
            Press(KeyCode.LeftControl, KeyCode.D);
            Assert.Equal(EditorUIController.EditorUIState.PLACING, ui.CurrentUIState);
            Click(Cell(-3, 6));

            WorldData world = Saved(ui);
            Assert.Empty(world.TerrainElements);
            Assert.Equal(new List<int> { 5, 5, 5, 5 }, world.SpecialZoneElements.Single().Coords);
            Assert.Equal("LOADUNLOAD", world.SpecialZoneElements.Single().PropertyValue);
            // Objects and spawners are kept by the cell's far corner, where the cursor stands.
            Assert.Equal(new[] { "[-2,4] HELLO", "[-2,7] HELLO" }, world.WorldObjectElements.Select(o => JsonConvert.SerializeObject(o.Coords) + " " + o.PropertyValue));
            // Cell (-6, -6) has its far corner at (-5, -5).
            Assert.Equal(new List<int> { -5, -5 }, world.SpawnerElements[1].Coords);
        }

        /// <summary>
        /// Loads a one-cell wall at [2, 3, 2, 3], a QR code, a tag and an UNLOAD zone, edits each
        /// through its panel, then saves and checks the file.
        /// </summary>
        [Fact]
        public void PanelsMoveScaleRotateRenameRepaintAndSetProperties()
        {
            EditorUIController ui = Edit("Editing", World.Replace("\"TerrainElements\": []", "\"TerrainElements\": [{ \"Id\": \"WALL\", \"Coords\": [2, 3, 2, 3], \"Tier\": 0, \"Height\": 1, \"Rotation\": 0 }]")
                .Replace("\"WorldObjectElements\": []", "\"WorldObjectElements\": [{ \"Id\": \"QR\", \"Coords\": [-2, 4], \"Tier\": 0, \"Rotation\": 0 }, { \"Id\": \"TAG\", \"Coords\": [-4, 4], \"Tier\": 0, \"Rotation\": 0 }]")
                .Replace("\"SpecialZoneElements\": []", "\"SpecialZoneElements\": [{ \"Id\": \"LOADZONE\", \"PropertyValue\": \"UNLOAD\", \"Visible\": true, \"Coords\": [5, 5, 5, 5], \"Tier\": 0, \"Rotation\": 0 }]"));

            Click(Cell(2, 3));
            // Each field is typed and then sent, as its end-of-edit event does.
            foreach (var (field, value) in new[] { ("Position/PositionInputs/PosX", "-4"), ("Position/PositionInputs/PosZ", "-2"), ("Scale/ScaleInputs/ScaleX", "3"), ("Scale/ScaleInputs/ScaleY", "2") })
            {
                // Setting text does not raise onEndEdit, so the matching Change method is called
                // after each field.
                Field<TMP_InputField>(ui, "TransformData/TransformInput/" + field).text = value;
                if (field.StartsWith("Position"))
                {
                    ui.ChangePositionData();
                }
                else
                {
                    ui.ChangeScaleData();
                }
            }
            // Clicking the rotation handle is expected to turn the wall by the 90 degrees checked
            // in the saved Rotation.
            Click(ui.EditCursor.RotationHandle.transform.position);
            // The RED swatch is taken from the properties panel by its tooltip text.
            ui.ObjectProperties.GetComponentsInChildren<ButtonTooltip>().First(t => t.TextContent == "RED").GetComponent<Button>().onClick.Invoke();

            Click(Cell(-3, 3));
            Field<TMP_InputField>(ui, "NameData/NameInput/Name/Name").text = "Goal";
            ui.ChangeNameData();
            Field<TMP_InputField>(ui, "QRData/QRTextInput/Input/QRText").onEndEdit.Invoke("HELLO");
            Click(Cell(-5, 3));
            // Two steps up are expected to show ID 2.
            ui.ChangeArucoValue(1);
            ui.ChangeArucoValue(1);
            Assert.Equal("ID: 2", Field<TextMeshProUGUI>(ui, "TagData/ValueSelect/IdSelector/SelectedTag/IDText").text);
            Click(Cell(5, 5));
            // With Load on and Unload off, the zone is expected to save as LOAD once
            // UpdateLoadZoneMaterial has run.
            Field<Toggle>(ui, "LoadZoneData/LoadZoneToggles/LoadToggle").isOn = true;
            Field<Toggle>(ui, "LoadZoneData/LoadZoneToggles/UnloadToggle").isOn = false;
            ui.UpdateLoadZoneMaterial();
            // (0, 0, 0) is the far corner of the cell holding the spawner saved at [0, 0].
            Click(new Vector3(0, 0, 0));
            TMP_Dropdown robots = Field<TMP_Dropdown>(ui, "SpawnerData/RobotSelector/RobotDropdown");
            robots.value = robots.options.FindIndex(o => o.text == "AGV");
            ui.SelectSpawnerRobot();
            // The EmotionModule toggle is found by its module's name. OnValueChanged is called
            // after isOn is set, as the Change methods are for the fields above.
            ToggleModuleConfig emotion = ui.ObjectProperties.GetComponentsInChildren<ToggleModuleConfig>().First(t => t.Module.moduleName == BraverexSimContext.ModuleEnum.EmotionModule);
            emotion.GetComponent<Toggle>().isOn = true;
            emotion.OnValueChanged();

            WorldData world = Saved(ui);
            Terrain wall = world.TerrainElements.Single();
            // In the terrain layout given in the grid test, this means columns -5 to -3 in row -3,
            // with scale Y saved as Height 2.
            Assert.Equal(new List<int> { -3, -3, -5, -3 }, wall.Coords);
            Assert.Equal((2, 90, "RED"), (wall.Height, wall.Rotation, wall.Material));
            Assert.Equal(new[] { "Goal HELLO", "TAG 2" }, world.WorldObjectElements.Select(o => o.Name + " " + o.PropertyValue));
            Assert.Equal("LOAD", world.SpecialZoneElements.Single().PropertyValue);
            Assert.Equal("AGV", world.SpawnerElements.Single().Robot);
            Assert.Equal(new List<BraverexSimContext.ModuleEnum> { BraverexSimContext.ModuleEnum.EmotionModule }, world.SpawnerElements.Single().Modules);

            // A copy of the repainted wall keeps the paint.
            Click(Cell(-5, -3));
            // Cell (-5, -3) is the moved wall's first column and row; the duplicate is then placed
            // at (8, 8).
            Press(KeyCode.LeftControl, KeyCode.D);
            Click(Cell(8, 8));
            Assert.Equal(new[] { "RED", "RED" }, Saved(ui).TerrainElements.Select(t => t.Material));
        }

        /// <summary>
        /// Three walls are placed in row 2; two undos leave one, and a redo restores the second.
        /// </summary>
        [Fact]
        public void CtrlZAndCtrlYUndoAndRedoPlacements()
        {
            EditorUIController ui = Edit("Undoing");
            for (int i = 0; i < 3; i++)
            {
                Place(ui, "WALL", i, 2);
            }
            // Positions are ordered by x so they line up with the placed walls, which stand at
            // increasing x.
            Vector3[] Walls() => Object.FindObjectsOfType<CustomWorldObjectData>().Where(d => d.ObjectName == "WALL").Select(d => d.transform.position).OrderBy(p => p.x).ToArray();
            Vector3[] placed = Walls();
            Press(KeyCode.LeftControl, KeyCode.Z);
            Press(KeyCode.LeftControl, KeyCode.Z);
            Assert.Single(Walls());
            Press(KeyCode.LeftControl, KeyCode.Y);
            // Rebuilt from the world data where they were placed.
            Assert.Equal(placed.Take(2), Walls());
            // The third placement, undone and not redone, is absent from the saved file.
            Assert.Equal(2, Saved(ui).TerrainElements.Count);
        }

        /// <summary>
        /// Ctrl+S is expected to save and clear PendingSaveChanges. The settings panel then
        /// switches to the Large template and the AGV robot, a screenshot is taken, and Save As
        /// with an empty name writes Saving(Copy).json.
        /// </summary>
        [Fact]
        public void SaveSaveAsSettingsAndScreenshotAreWritten()
        {
            EditorUIController ui = Edit("Saving");
            string path = ui.WorldManager.loadedWorldJSONPath;
            Place(ui, "BLOCK", 1, 1);
            Press(KeyCode.LeftControl, KeyCode.S);
            Assert.False(ui.PendingSaveChanges);
            Assert.Single(JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(path)).WorldObjectElements);

            EditorModalController modal = Object.FindObjectOfType<EditorModalController>();
            modal.ToggleSettingsPanel();
            TMP_Dropdown sizes = modal.SettingsPanel.transform.Find("TemplateSelection/Dropdown").GetComponent<TMP_Dropdown>();
            sizes.value = sizes.options.FindIndex(o => o.text == "Large");
            modal.OnFloorTemplateSelected();
            modal.SettingsPanel.transform.Find("RobotSelection/Selector/AGV").GetComponentInChildren<Toggle>().isOn = true;
            modal.ConfirmWorldSettings();
            modal.ToggleScreenshotPanel();
            Step(3);
            modal.ConfirmSetScreenshot();
            modal.ToggleSaveAsPanel();
            // An empty name saves a copy under the file's name with "(Copy)".
            modal.SaveAsPanel.transform.Find("NameInputField").GetComponent<TMP_InputField>().text = "";
            // A copy from an earlier run is deleted so the read below sees this run's file;
            // File.Delete does nothing when the file is absent.
            File.Delete(Path.Combine(WorldsFolder, "Saving(Copy).json"));
            modal.ConfirmSaveAs();

            WorldData copy = JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(Path.Combine(WorldsFolder, "Saving(Copy).json")));
            // Large is expected to mean a 50 by 50 floor, with the floor type staying GRID.
            Assert.Equal((50, 50, "AGV", "GRID"), (copy.FloorSize[0], copy.FloorSize[1], copy.Robots.Single(), copy.FloorType));
            Texture2D thumbnail = new Texture2D(2, 2);
            // The thumbnail is Base64 image data that Texture2D.LoadImage must decode, and it must
            // have the screen's size.
            Assert.True(thumbnail.LoadImage(System.Convert.FromBase64String(copy.Base64Thumbnail)));
            Assert.Equal((Screen.width, Screen.height), (thumbnail.width, thumbnail.height));
            Assert.Equal("Saving(Copy)", ui.CurrentWorldName.text);
            // The original file keeps its 20 by 20 floor, so the new settings went only into the
            // copy.
            Assert.Equal(new List<int> { 20, 20 }, JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(path)).FloorSize);
        }

        /// <summary>
        /// A spawner is added at cell (4, 4) and play mode started. The run waits up to 10 for both
        /// robots' remote-control modules to get a non-empty address.
        /// </summary>
        [Fact]
        public void PlayLoadsTheEditedWorldAndItsRobotsDrive()
        {
            EditorUIController ui = Edit("Playing");
            Place(ui, "SPAWNER", 4, 4);
            ui.LoadPlayMode();
            Assert.True(Sim.RunUntil(() => Object.FindObjectsOfType<WebSocketRemoteControlModule>().Count(m => m.Address != "") == 2, 10));
            Assert.Equal(SceneLoader.WorldScene.CustomWorld.ToString(), SceneManager.GetActiveScene().name);
            GameObject robot = Sim.Robot(1);
            // The far corner of cell (4, 4), (5, 5), is where the second robot is expected to
            // stand.
            Assert.Equal(new Vector2(5, 5), new Vector2(robot.transform.position.x, robot.transform.position.z));
            using Client client = new Client(40414);
            // Port 40414 is expected to reach the second robot, which is then seen moving past z
            // 5.2.
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            Assert.True(Sim.RunUntil(() => robot.transform.position.z > 5.2f));

            // The played world's Edit button opens the editor on it again.
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/EditBtn").GetComponent<Button>().onClick.Invoke();
            Step(3);
            Assert.Equal(SceneLoader.WorldScene.CustomWorldEditor.ToString(), SceneManager.GetActiveScene().name);
            // The re-opened editor is expected to hold both spawners, the world's own and the
            // added one.
            Assert.Equal(2, Saved(EditorUIController.instance).SpawnerElements.Count);
        }

        /// <summary>
        /// A wall at (-4, -2) is scaled to 3 by 2 by 4 and dragged; then one block is placed on it
        /// and one beside it.
        /// </summary>
        [Fact]
        public void GridCellsTiersAndTerrainCoords()
        {
            EditorUIController ui = Edit("Grid");
            Place(ui, "WALL", -4, -2);
            Click(Cell(-4, -2));
            foreach (var (axis, value) in new[] { ("X", "3"), ("Y", "2"), ("Z", "4") })
            {
                // All three fields are filled before a single ChangeScaleData call applies them.
                Field<TMP_InputField>(ui, "TransformData/TransformInput/Scale/ScaleInputs/Scale" + axis).text = value;
            }
            ui.ChangeScaleData();
            // Dragging the move handle snaps the wall to the cell under the dragged point.
            Vector3 handle = ui.EditCursor.PositionHandle.transform.position;
            Input.SetMousePosition(Camera.main.WorldToScreenPoint(handle));
            Step();
            Input.SetMouseButton(0, true);
            Step();
            Input.SetMousePosition(Camera.main.WorldToScreenPoint(handle + new Vector3(2.6f, 0, -1.3f)));
            Step();
            Input.SetMouseButton(0, false);
            Step();
            // Cell (-1, -2) lies on the moved wall, so this block is expected on tier 2, the
            // wall's height; the block at (6, -7) stands on the floor.
            Place(ui, "BLOCK", -1, -2);
            Place(ui, "BLOCK", 6, -7);

            WorldData world = Saved(ui);
            // Terrain: [last column, first row, first column, last row]; the block on the wall stands two tiers up.
            Assert.Equal(new List<int> { 0, -4, -2, -1 }, world.TerrainElements.Single().Coords);
            // After the drag the wall spans columns -2 to 0 and rows -4 to -1, and scale Y is
            // saved as Height 2.
            Assert.Equal(2, world.TerrainElements.Single().Height);
            // Both blocks are saved at their far corners, [0, -1] and [7, -6].
            Assert.Equal(new[] { "[0,-1] 2", "[7,-6] 0" }, world.WorldObjectElements.Select(o => JsonConvert.SerializeObject(o.Coords) + " " + o.Tier));
        }

        /// <summary>
        /// Each ChangeArucoValue records a state, and after 120 changes only the newest 100 are
        /// kept.
        /// </summary>
        [Fact]
        public void UndoStopsAtTheOldestOfAHundredStatesAndRedoAtTheNewest()
        {
            EditorUIController ui = Edit("Bounds", World.Replace("\"WorldObjectElements\": []", "\"WorldObjectElements\": [{ \"Id\": \"TAG\", \"Coords\": [1, 1], \"Tier\": 0, \"Rotation\": 0 }]"));
            // The tag saved at [1, 1] is selected through Cell(0, 0), the cell whose far corner
            // that is.
            Click(Cell(0, 0));
            for (int i = 0; i < 120; i++)
            {
                ui.ChangeArucoValue(1);
            }
            Assert.Equal(100, ui.WorldManager.GetStateCount());
            for (int i = 0; i < 150; i++)
            {
                ui.Undo();
            }
            Step();
            // Index 0 is the newest state and 99 the oldest; the 150 undos stop at 99. The oldest
            // kept state shows id 21, since ids 21 to 120 make up the 100 states left after the
            // 120 steps.
            Assert.Equal(99, ui.WorldManager.GetCurrentStateIndex());
            Assert.Equal(21, Object.FindObjectOfType<Tag>().GetId());
            Assert.False(ui.ButtonsLayout.transform.Find("UndoBtn").GetComponent<Button>().interactable);
            // Undo at the oldest state does nothing, not even mark the world changed.
            ui.SaveWorld();
            ui.Undo();
            Assert.False(ui.PendingSaveChanges);
            for (int i = 0; i < 150; i++)
            {
                ui.Redo();
            }
            Step();
            // Redoing past the newest state stops at index 0, which holds the last id, 120.
            Assert.Equal(0, ui.WorldManager.GetCurrentStateIndex());
            Assert.Equal(120, Object.FindObjectOfType<Tag>().GetId());
            Assert.False(ui.ButtonsLayout.transform.Find("RedoBtn").GetComponent<Button>().interactable);
        }

        /// <summary>
        /// A world without a Robots list offers every robot in the spawner's dropdown; a world with
        /// one offers only those robots.
        /// </summary>
        [Fact]
        public void SpawnerOffersTheWorldsRobotsOrEveryRobot()
        {
            EditorUIController ui = Edit("Robots");
            Click(new Vector3(0, 0, 0));
            TMP_Dropdown robots = Field<TMP_Dropdown>(ui, "SpawnerData/RobotSelector/RobotDropdown");
            Transform panels = ui.ObjectProperties.transform.Find("SpawnerData/SelectedRobotModules");
            // Gives the names of the module panels shown, joined with commas.
            string Panels() => string.Join(",", panels.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name));
            Assert.Equal(new[] { "Default Robot", "Braverex", "AGV" }, robots.options.Select(o => o.text));
            Assert.Equal("BraverexModules,AGVModules", Panels());
            // Listing every robot leaves the world's own (empty) list as it was.
            Assert.Empty(ui.WorldManager.GetWorldRobots());
            // Index 2 is AGV in the list checked above, so only its module panel stays shown.
            robots.value = 2;
            ui.SelectSpawnerRobot();
            Step();
            Assert.Equal("AGVModules", Panels());

            // The Robots list is inserted before FloorType, and the same file name is overwritten.
            ui = Edit("Robots", World.Replace("\"FloorType\"", "\"Robots\": [\"AGV\"], \"FloorType\""));
            Click(new Vector3(0, 0, 0));
            Assert.Equal(new[] { "Default Robot", "AGV" }, Field<TMP_Dropdown>(ui, "SpawnerData/RobotSelector/RobotDropdown").options.Select(o => o.text));
        }
    }
}

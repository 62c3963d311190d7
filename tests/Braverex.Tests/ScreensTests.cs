/*
 * Tests for the menu, options and world-selection screens. Each builds a screen's object tree in
 * code with `Add` and `Program.Child`, attaches the screen class, and steps the engine so its
 * start-up runs. It then drives the screen through fields, button `onClick` events and public
 * methods. The results are checked in `PlayerPrefs`, in the static `BraverexSimContext` fields and
 * in the world files under the user's CustomWorlds folder. `SceneAsked` swaps scene building for
 * recording, to see which scene an action asks for, and registers the real scenes again
 * afterwards. The constructor and `Dispose` reset shared state around every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Braverex.Modules;
using Braverex.Simulator;
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Custom;
using Braverex.Simulator.UI;
using Crosstales.RTVoice;
using Crosstales.RTVoice.Model;
using Newtonsoft.Json;
using TMPro;
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;
using static Braverex.Simulator.BraverexSimContext;

namespace Braverex.Tests
{
    /// <summary>
    /// The menu, options and world-selection screens. Their scenes are assets that are not built
    /// here, so each test builds the objects the screen's classes look up, as the scene holds them.
    /// </summary>
    public class ScreensTests : IDisposable
    {
        /// <summary>
        /// The custom-world folder that the world screens list and write to, under the simulated
        /// home directory.
        /// </summary>
        private static readonly string Worlds = Path.Combine(Sim.Home, "Documents", "BraverexSimPRO", "CustomWorlds");

        public ScreensTests()
        {
            // Each test starts on a reset engine, no stored preferences and no world files. Only
            // *.json files are deleted, so a notes.txt from an earlier run stays and the listing
            // has to skip it.
            Engine.Reset();
            PlayerPrefs.DeleteAll();
            Directory.CreateDirectory(Worlds);
            foreach (string file in Directory.GetFiles(Worlds, "*.json"))
            {
                File.Delete(file);
            }
        }

        // The world-selection context is static: leave it as a fresh start has it.
        public void Dispose()
        {
            Engine.Reset();
            // Clears held keys, such as the LeftShift one test presses, so they do not carry into
            // the next test.
            Input.ResetState();
            LoadedCustomWorld = null;
            WorldSelectTab = WorldTabs.STANDARD;
            WorldSelectorScrollValue = 1f;
            EditorTemplate = "Base";
            EditorFloorTemplate = "GRID";
            EditorFloorWidth = EditorFloorHeight = 20;
            EditorWorldName = "CustomWorld";
            EditorSelectedRobots = new List<string>();
        }

        [Fact]
        public void OptionsStoreWhatTheHostsRobotReads()
        {
            // A value saved before the screen opens, used to check that showing it leaves it
            // unchanged.
            PlayerPrefs.SetInt("CameraStreamFPS", 20);
            OptionsUI options = OptionsScreen();

            // Defaults go to missing keys only, and showing a saved value writes nothing back.
            Assert.Equal(120, PlayerPrefs.GetInt("PhoneBatteryDurationMinutes"));
            Assert.Equal("2h", options.phoneBatterySliderText.text);
            Assert.True(options.FlipCameraToggle.isOn);
            // The stored 20 is kept even though the label shows "24fps".
            Assert.Equal(20, PlayerPrefs.GetInt("CameraStreamFPS"));
            Assert.Equal("24fps", options.streamFPSSliderText.text);
            Assert.Equal("en", PlayerPrefs.GetString("SelectedLanguage"));
            Assert.Equal(new[] { "Braverex", "AGV" }, options.robotTypeDropdown.options.Select(o => o.text));
            Voice voice = Speaker.Instance.Voices[1];
            // The voice dropdown labels entries as "[culture] name (gender)", and entry 1 is
            // `Speaker.Instance.Voices[1]`.
            Assert.Equal("[" + voice.SimplifiedCulture + "] " + voice.Name + " (" + voice.Gender + ")", options.voiceTypeDropdown.options[1].text);

            // Every control is changed before a single step. The step must store them all, and the
            // world scene below reads several of them back.
            options.SimplerPhysicsToggle.isOn = true;
            options.FlipCameraToggle.isOn = false;
            options.phoneBatterySlider.value = 0;
            options.streamFPSSlider.value = 5;
            options.audioSpeedSlider.value = 2;
            options.messageFrequencySlider.value = 2;
            options.voiceTypeDropdown.value = 1;
            options.robotTypeDropdown.value = 1;
            options.languageDropdown.value = 1;
            Engine.Step();
            Assert.Equal(0, PlayerPrefs.GetInt("FlipPhoneCamera"));
            // Slider positions map to stored values: battery slider 0 gives 10 minutes, FPS slider
            // 5 gives 60 and audio slider 2 gives 0.05.
            Assert.Equal(10, PlayerPrefs.GetInt("PhoneBatteryDurationMinutes"));
            Assert.Equal(60, PlayerPrefs.GetInt("CameraStreamFPS"));
            Assert.Equal(0.05f, PlayerPrefs.GetFloat("AudioTextSpeed"));
            Assert.Equal(1, PlayerPrefs.GetInt("SelectedTTSVoice"));
            Assert.Equal("es", PlayerPrefs.GetString("SelectedLanguage"));
            // Choosing language 1 stores "es" and also switches the localisation's selected
            // locale.
            Assert.Equal("es", LocalizationSettings.SelectedLocale.Identifier.Code);

            // The host's world scene, on the preferences as the options screen left them.
            Engine.Reset();
            LoadedCustomWorld = "";
            // Registers the real scenes, so loading CustomWorld builds the world and its robot.
            Program.RegisterScenes();
            SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorld.ToString());
            // Waits until at least one remote-control module exists and every one has a non-empty
            // Address.
            Assert.True(Sim.RunUntil(() => Object.FindObjectsOfType<WebSocketRemoteControlModule>().Length > 0
                && Object.FindObjectsOfType<WebSocketRemoteControlModule>().All(m => m.Address != "")));
            GameObject robot = Sim.Robot();
            // Robot dropdown 1 gives AGV, the physics toggle gives `SimplerPhysics`, and message
            // slider 2 gives HIGH.
            Assert.Equal(RobotTypes.AGV, robot.GetComponent<BraverexFramework>().RobotType);
            Assert.True(robot.GetComponent<BraverexFramework>().SimplerPhysics);
            Assert.Equal(FrequencyMode.HIGH, robot.GetComponent<RemoteControlModule>().GetFrequencyMode());
            Assert.Equal(1.5f, robot.GetComponent<SpeechProductionModule>().SpeechRate);
        }

        [Fact]
        public void TheHostStartsPastTheMenuWithTheOptionsDefaults()
        {
            // Asked to quit before its first frame, Main returns once it is set up.
            Application.Quit();
            Program.Main(new string[0]);
            Input.ConsoleKeys = false;
            // The four defaults Main leaves are compared as one tuple: status frequency 1, flipped
            // camera 1, audio speed 0.1 and simpler physics 1.
            Assert.Equal((1, 1, 0.1f, 1), (PlayerPrefs.GetInt("StatusFrequency"), PlayerPrefs.GetInt("FlipPhoneCamera"),
                PlayerPrefs.GetFloat("AudioTextSpeed"), PlayerPrefs.GetInt("SimplerRobotPhysics")));
        }

        [Fact]
        public void UnlimitedStatusFrequencyOnlyWhileLeftShiftIsHeld()
        {
            OptionsUI options = OptionsScreen();
            // Without Shift, the top slider value stores MAX.
            options.messageFrequencySlider.value = 4;
            Assert.Equal((int)FrequencyMode.MAX, PlayerPrefs.GetInt("StatusFrequency"));

            // With LeftShift held over a step, the same slider value stores UNLIMITED instead.
            Input.SetKey(KeyCode.LeftShift, true);
            Engine.Step();
            options.messageFrequencySlider.value = 4;
            Assert.Equal((int)FrequencyMode.UNLIMITED, PlayerPrefs.GetInt("StatusFrequency"));
            // Once chosen it stays reachable after Shift is let go.
            Input.SetKey(KeyCode.LeftShift, false);
            Engine.Step();
            Assert.Equal(4, options.messageFrequencySlider.value);
        }

        [Fact]
        public void MenuAsksForARobotUntilOneIsPickedThenShowsIt()
        {
            // The constructor deleted SelectedRobotType, so with two robots the pop-up shows and
            // no robot is displayed.
            MenuRobotSelector selector = MenuScreen(2);
            Engine.Step();
            Assert.True(selector.SelectionPopUp.activeSelf);
            Assert.DoesNotContain(selector.MenuRobots, r => r.activeSelf);

            // Picking robot 1 stores it, makes AGV the selected type and closes the pop-up.
            selector.SelectRobot(1);
            Assert.Equal(1, PlayerPrefs.GetInt("SelectedRobotType"));
            Assert.Equal(RobotTypes.AGV, RobotTypeManager.GetSelectedRobotType());
            Assert.False(selector.SelectionPopUp.activeSelf);

            // A new menu with the choice stored skips the pop-up and shows only robot 1.
            Engine.Reset();
            selector = MenuScreen(2);
            Engine.Step();
            Assert.False(selector.SelectionPopUp.activeSelf);
            Assert.Equal(new[] { false, true }, selector.MenuRobots.Select(r => r.activeSelf));

            // With a single robot there is nothing to ask: it is the pick.
            Engine.Reset();
            selector = MenuScreen(1);
            Engine.Step();
            // The single robot is stored as type 0 without any pick.
            Assert.Equal(0, PlayerPrefs.GetInt("SelectedRobotType"));
            Assert.True(selector.MenuRobots[0].activeSelf);
        }

        [Fact]
        public void WorldListSkipsWorldsTheRobotCannotRunAndAClickLoadsTheWorld()
        {
            PlayerPrefs.SetInt("SelectedRobotType", 1);
            // With AGV selected, its preferences mark the editor scene as incompatible.
            RobotTypeManager.GetRobotPreferences(RobotTypes.AGV).IncompatibleWorldScenes.Add(SceneLoader.WorldScene.CustomWorldEditor);
            WorldSelector selector = WorldScreen(
                StandardWorld("Arena", SceneLoader.WorldScene.CustomWorld, 1),
                StandardWorld("Maze", SceneLoader.WorldScene.CustomWorldEditor, 2),
                StandardWorld("Hidden", SceneLoader.WorldScene.CustomWorld, 3, false));

            // Only Arena is listed: Maze's scene is incompatible and Hidden is disabled. The row
            // shows the name in upper case.
            Transform row = selector.transform.GetChild(0);
            Assert.Equal(1, selector.transform.childCount);
            Assert.Equal("ARENA", row.Find("WorldSelector/WorldButton/WorldName").GetComponent<Text>().text);
            // Clicking the row asks for the world's scene and leaves the tab on STANDARD.
            Assert.Equal("CustomWorld", SceneAsked(() => Click(row, "WorldSelector/WorldButton")));
            Assert.Equal(WorldTabs.STANDARD, WorldSelectTab);
        }

        [Fact]
        public void InfoPanelShowsTheWorldAndPlayLoadsOnlyTheWorldShown()
        {
            // A standard world's scene that is not in this build: loading it logs an error.
            World arena = StandardWorld("Arena", (SceneLoader.WorldScene)99, 3);
            World maze = StandardWorld("Maze", SceneLoader.WorldScene.CustomWorld, 1);
            WorldSelector selector = WorldScreen(arena, maze);
            Transform panel = selector.ModalController.StandardWorldInfoPanel.transform;
            // Arena's complexity is 3, so its third dot is fully opaque. Opening Maze's info next
            // must replace everything shown.
            Click(selector.transform.GetChild(0), "StandardInfo");
            Assert.Equal(1f, panel.Find("TitleGroup/WorldComplexity/Dot3").GetComponent<Image>().color.a);
            Click(selector.transform.GetChild(1), "StandardInfo");

            Assert.Equal("Maze", panel.Find("TitleGroup/WorldTitle").GetComponent<TMP_Text>().text);
            // Maze's complexity is 1, so the first dot stays at alpha 1 and the other two drop to
            // 0.7.
            Assert.Equal(new[] { 1f, 0.7f, 0.7f }, new[] { "Dot1", "Dot2", "Dot3" }.Select(d => panel.Find("TitleGroup/WorldComplexity/" + d).GetComponent<Image>().color.a));
            Assert.Equal("maze-info", panel.Find("WorldDescription/Description").GetComponent<TMP_Text>().text);
            // The sensor list has one "- " line per sensor, and the description shows the world's
            // DescriptionId.
            Assert.Equal("- sensor-ir\n", panel.Find("WorldSensorsActuators/Sensors/SensorList").GetComponent<TMP_Text>().text);
            // Errors are collected while Play is clicked. None must appear, and CustomWorld must
            // be asked for, so Play loads Maze, the world shown last, not Arena's unbuilt scene
            // 99.
            List<string> errors = new List<string>();
            Application.LogCallback log = (message, stack, type) => { if (type == LogType.Error) errors.Add(message); };
            Application.logMessageReceived += log;
            try
            {
                Assert.Equal("CustomWorld", SceneAsked(() => Click(panel, "PlaySceneButton/Button")));
            }
            finally
            {
                Application.logMessageReceived -= log;
            }
            Assert.Empty(errors);
        }

        [Fact]
        public void StandardWorldEditOpensTheEditorOnTheChosenTemplate()
        {
            WorldSelector selector = WorldScreen(StandardWorld("Arena", SceneLoader.WorldScene.CustomWorld, 1));
            Transform panel = selector.ModalController.StandardWorldEditPanel.transform;
            // A stale custom-world path, which confirming the edit must replace with "".
            LoadedCustomWorld = "old.json";
            Click(selector.transform.GetChild(0), "StandardEdit");
            // The name field opens on the world's name and is changed before confirming.
            Assert.Equal("Arena", panel.Find("NameInputField").GetComponent<TMP_InputField>().text);
            panel.Find("NameInputField").GetComponent<TMP_InputField>().text = "My Arena";

            Assert.Equal("CustomWorldEditor", SceneAsked(selector.ModalController.ConfirmEditStandardWorld));
            // The template is the world's only entry in Templates, "ArenaTemplate".
            Assert.Equal("ArenaTemplate", EditorTemplate);
            Assert.Equal("My Arena", EditorWorldName);
            Assert.Equal("", LoadedCustomWorld);
        }

        [Fact]
        public void CustomWorldListShowsTheFilesForTheRobotAndEditorVersion()
        {
            Texture2D thumb = new Texture2D(3, 2);
            // Arena has no robots listed, Maze lists both with a 3×2 PNG thumbnail, Forklift is
            // AGV-only and Future has version 10. notes.txt is not a .json file.
            WorldFile("Arena", "{\"Version\": 9, \"Robots\": []}");
            WorldFile("Maze", "{\"Version\": 1, \"Robots\": [\"Default\", \"AGV\"], \"Base64Thumbnail\": \"" + Convert.ToBase64String(thumb.EncodeToPNG()) + "\"}");
            WorldFile("Forklift", "{\"Version\": 9, \"Robots\": [\"AGV\"]}");
            WorldFile("Future", "{\"Version\": 10}");
            File.WriteAllText(Path.Combine(Worlds, "notes.txt"), "not a world");
            WorldCustomSelector selector = CustomWorldScreen();

            // With the default robot, Arena and Maze are listed. Forklift (AGV only), Future and
            // notes.txt are not.
            Assert.Equal(new[] { "Arena", "Maze" }, Listed(selector));
            Assert.Equal("MAZE", WorldButton(selector, "Maze").transform.Find("WorldButton/WorldName").GetComponent<Text>().text);
            // Maze's thumbnail is decoded to its 3-pixel width, and Arena, which has none, gets
            // the default icon itself (compared by reference).
            Assert.Equal(3, WorldButton(selector, "Maze").WorldSprite.texture.width);
            Assert.Same(selector.defaultWorldIcon, WorldButton(selector, "Arena").WorldSprite);

            // After switching to AGV and reloading, Forklift joins. Arena, whose robot list is
            // empty, stays for both types.
            PlayerPrefs.SetInt("SelectedRobotType", 1);
            selector.LoadCustomWorldsButtons();
            Engine.Step();
            Assert.Equal(new[] { "Arena", "Forklift", "Maze" }, Listed(selector));
        }

        [Fact]
        public void RenameDuplicateAndDeleteChangeTheWorldFiles()
        {
            WorldFile("Arena", "{\"Version\": 9}");
            WorldFile("Maze", "{\"Version\": 9}");
            WorldCustomSelector selector = CustomWorldScreen();
            CustomWorldSelectorModalController modal = selector.ModalController;
            TMP_InputField name = modal.RenamePanel.transform.Find("NameInputField").GetComponent<TMP_InputField>();

            // Fills the shared name field, confirms and steps so the list is rebuilt from the
            // files. It serves both rename and duplicate, which use the same panel.
            void Confirm(string text)
            {
                name.text = text;
                modal.ConfirmRename();
                Engine.Step();
            }

            WorldButton(selector, "Maze").RenameCustomWorld();
            Assert.Equal("Maze", name.text);
            Confirm("Labyrinth");
            Assert.Equal(new[] { "Arena", "Labyrinth" }, Listed(selector));

            // An empty name makes a "(Copy)"; a name another world has gets a free numbered one.
            WorldButton(selector, "Arena").DuplicateCustomWorld();
            Confirm("");
            WorldButton(selector, "Arena").DuplicateCustomWorld();
            Confirm("Labyrinth");
            WorldButton(selector, "Arena").RenameCustomWorld();
            Confirm("Labyrinth");
            Assert.Equal(new[] { "Arena(Copy)", "Labyrinth", "Labyrinth_01", "Labyrinth_02" }, Listed(selector));
            // The duplicate is a byte-for-byte copy of the source file.
            Assert.Equal("{\"Version\": 9}", File.ReadAllText(Path.Combine(Worlds, "Labyrinth_01.json")));

            // Renaming to its own name keeps the file.
            WorldButton(selector, "Labyrinth").RenameCustomWorld();
            Confirm("Labyrinth");
            Assert.Contains("Labyrinth", Listed(selector));

            WorldButton(selector, "Arena(Copy)").DeleteCustomWorld();
            // The delete panel names the world before the delete is confirmed.
            Assert.Equal("Arena(Copy)", modal.DeletePanel.transform.Find("WorldName").GetComponent<TextMeshProUGUI>().text);
            modal.ConfirmDelete();
            Engine.Step();
            Assert.Equal(new[] { "Labyrinth", "Labyrinth_01", "Labyrinth_02" }, Listed(selector));
            // After the delete, the rename panel, the delete panel and the backdrop are all
            // closed.
            Assert.False(modal.RenamePanel.activeSelf || modal.DeletePanel.activeSelf || modal.ModalBackground.activeSelf);
        }

        [Fact]
        public void PlayAndEditSetTheContextAndAskForTheScene()
        {
            string maze = WorldFile("Maze", "{\"Version\": 9}");
            WorldCustomSelector selector = CustomWorldScreen();
            // Play records the file's full path, switches the tab to CUSTOM and asks for
            // CustomWorld.
            Assert.Equal("CustomWorld", SceneAsked(WorldButton(selector, "Maze").LoadCustomWorld));
            Assert.Equal(maze, LoadedCustomWorld);
            Assert.Equal(WorldTabs.CUSTOM, WorldSelectTab);

            selector = CustomWorldScreen();
            // Edit asks for the editor with the same path and sets the name without its .json
            // extension.
            Assert.Equal("CustomWorldEditor", SceneAsked(WorldButton(selector, "Maze").EditCustomWorld));
            Assert.Equal(maze, LoadedCustomWorld);
            Assert.Equal("Maze", EditorWorldName);
        }

        [Fact]
        public void NewWorldTakesTheCreationPanelIntoTheEditorContext()
        {
            WorldCustomSelector selector = CustomWorldScreen();
            CustomWorldSelectorModalController modal = selector.ModalController;
            // Floor materials are set before the modal opens, so one toggle per material is built
            // under FloorMaterials, as WOOD's lookup below needs.
            modal.FloorMaterials = new List<CustomWorldSelectorModalController.FloorMaterial>
            {
                new CustomWorldSelectorModalController.FloorMaterial { Name = "GRID", Texture = new Texture2D(2, 2) },
                new CustomWorldSelectorModalController.FloorMaterial { Name = "WOOD", Texture = new Texture2D(2, 2) }
            };
            Transform panel = modal.WorldCreationPanel.transform;
            TMP_Dropdown sizes = panel.Find("TemplateSelection/Dropdown").GetComponent<TMP_Dropdown>();
            TMP_InputField width = panel.Find("TemplateSelection/Width").GetComponent<TMP_InputField>();
            TMP_InputField height = panel.Find("TemplateSelection/Height").GetComponent<TMP_InputField>();
            // The test itself wires the size dropdown's change to `OnFloorTemplateSelected`.
            sizes.onValueChanged.AddListener(index => modal.OnFloorTemplateSelected());

            // Opening the modal fills the sizes. Small is chosen, with width 10 and the size
            // fields read-only.
            modal.ToggleWorldCreationModal();
            Assert.Equal(new[] { "Small", "Medium", "Large", "Extra Large", "Custom" }, sizes.options.Select(o => o.text));
            Assert.Equal("10", width.text);
            Assert.False(width.interactable);
            // Index 4, "Custom", unlocks width and height for typed values.
            sizes.value = 4;
            Assert.True(width.interactable && height.interactable);
            width.text = "30";
            height.text = "15";
            panel.Find("WorldNameInput/SceneNameInput").GetComponent<TMP_InputField>().text = "Farm";
            panel.Find("RobotSelection/Selector/AGV/Toggle").GetComponent<Toggle>().isOn = true;
            panel.Find("FloorMaterialSelection/FloorMaterials/WOOD").GetComponent<Toggle>().isOn = true;
            // A stale path, which confirming must clear to "".
            LoadedCustomWorld = "old.json";

            Assert.Equal("CustomWorldEditor", SceneAsked(modal.ConfirmWorldCreation));
            Assert.Equal("Base", EditorTemplate);
            Assert.Equal("Farm", EditorWorldName);
            Assert.Equal((30, 15), (EditorFloorWidth, EditorFloorHeight));
            Assert.Equal("WOOD", EditorFloorTemplate);
            // Only the toggled AGV ends up among the editor's robots.
            Assert.Equal(new[] { "AGV" }, EditorSelectedRobots);
            Assert.Equal("", LoadedCustomWorld);
            Assert.Equal(WorldTabs.CUSTOM, WorldSelectTab);

            // The editor makes the world from the Base template with the chosen floor.
            SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorldEditor.ToString());
            Engine.Step();
            WorldData made = JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(Path.Combine(Worlds, "Farm.json")));
            Assert.Equal((30, 15, "WOOD"), (made.FloorSize[0], made.FloorSize[1], made.FloorType));
        }

        // ---- The screens' objects, as their scenes hold them ----

        /// <summary>
        /// The object at the path under the parent (made with any missing ones) with a T on it.
        /// </summary>
        private static T Add<T>(Transform parent, string path) where T : Component
        {
            // Walks the path one name at a time and reuses any existing child, creating missing
            // ones with `Program.Child`. Shared prefixes therefore land on one object:
            // "Battery/Value" goes under the slider made for "Battery". It returns the T already
            // there, or adds one, so two calls with one path and type give the same component.
            foreach (string name in path.Split('/'))
            {
                Transform child = parent.Find(name);
                parent = child != null ? child : Program.Child(name, parent).transform;
            }
            T component = parent.GetComponent<T>();
            return component != null ? component : parent.gameObject.AddComponent<T>();
        }

        private static Slider Slider(Transform parent, string name, int max)
        {
            // Whole-number steps from the default minimum of 0 up to max, matching the positions
            // the tests set.
            Slider slider = Add<Slider>(parent, name);
            slider.wholeNumbers = true;
            slider.maxValue = max;
            return slider;
        }

        /// <summary>
        /// The options screen after its first frames.
        /// </summary>
        private static OptionsUI OptionsScreen()
        {
            Transform screen = new GameObject("OptionsMenu").transform;
            Add<Button>(screen, "BackBtn");
            // The controls are assigned to `OptionsUI`'s fields before the two steps, so its
            // start-up finds them. BackBtn is only present as an object.
            OptionsUI options = screen.gameObject.AddComponent<OptionsUI>();
            options.languageDropdown = Add<Dropdown>(screen, "Language");
            options.robotTypeDropdown = Add<Dropdown>(screen, "RobotType");
            options.voiceTypeDropdown = Add<Dropdown>(screen, "Voice");
            options.SimplerPhysicsToggle = Add<Toggle>(screen, "SimplerPhysics");
            options.RandomToggle = Add<Toggle>(screen, "Random");
            options.FlipCameraToggle = Add<Toggle>(screen, "FlipCamera");
            options.FlipGyroToggle = Add<Toggle>(screen, "FlipGyro");
            options.AudioVisualizationToggle = Add<Toggle>(screen, "AudioVisualization");
            options.phoneBatterySlider = Slider(screen, "Battery", 5);
            options.phoneBatterySliderText = Add<Text>(screen, "Battery/Value");
            // The display-value components sit on the same objects as the label texts they write.
            Add<BatteryDurationDisplayValue>(screen, "Battery/Value");
            options.streamFPSSlider = Slider(screen, "StreamFPS", 5);
            options.streamFPSSliderText = Add<Text>(screen, "StreamFPS/Value");
            Add<CameraStreamFPSDisplayValue>(screen, "StreamFPS/Value");
            options.audioSpeedSlider = Slider(screen, "AudioSpeed", 2);
            options.audioSpeedSliderText = Add<Text>(screen, "AudioSpeed/Value");
            options.messageFrequencySlider = Slider(screen, "MessageFrequency", 3);
            options.messageFrequencySliderText = Add<Text>(screen, "MessageFrequency/Value");
            Engine.Step();
            Engine.Step();
            return options;
        }

        private static MenuRobotSelector MenuScreen(int robots)
        {
            Transform menu = new GameObject("Menu").transform;
            MenuRobotSelector selector = menu.gameObject.AddComponent<MenuRobotSelector>();
            // Pop-up and robot objects only. The caller's step runs the selector's start-up.
            selector.SelectionPopUp = Program.Child("SelectionPopUp", menu);
            selector.MenuRobots = Enumerable.Range(0, robots).Select(i => Program.Child("MenuRobot" + i, menu)).ToList();
            return selector;
        }

        private static World StandardWorld(string name, SceneLoader.WorldScene scene, int complexity, bool enabled = true)
        {
            // Each world gets DescriptionId "<lowercased name>-info", the IR sensor, the wheels
            // actuator and one template, "<name>Template".
            return new World
            {
                Scene = scene, WorldName = name, DescriptionId = name.ToLower() + "-info", Complexity = complexity,
                WorldSensors = new List<WorldSensor> { WorldSensor.IR }, WorldActuators = new List<WorldActuator> { WorldActuator.WHEELS },
                Enabled = enabled, Templates = new List<string> { name + "Template" }
            };
        }

        /// <summary>
        /// The tab of a world list, subscribed to its group before the list starts.
        /// </summary>
        private static TabButton Tab(Transform scroll, WorldTabs type, GameObject view)
        {
            TabGroup group = Add<TabGroup>(scroll, "Tabs");
            // The group's lists start empty. Its scroll is the `ScrollRect` on the same object, so
            // that must be added before this call.
            group.TabButtons = new List<TabButton>();
            group.TabViews = new List<GameObject>();
            group.TabViewScroll = scroll.GetComponent<ScrollRect>();
            // The Image and the `TabButton` share the "Tabs/<type>" object, because `Add` reuses
            // the path.
            Add<Image>(scroll, "Tabs/" + type);
            TabButton tab = Add<TabButton>(scroll, "Tabs/" + type);
            tab.TabGroup = group;
            tab.TabView = view;
            tab.TabType = type;
            return tab;
        }

        /// <summary>
        /// A world list under its scroll view, with its row template and tab.
        /// </summary>
        private static Transform ListScreen(string name, WorldTabs type, out TabButton tab)
        {
            Transform scroll = new GameObject("Scroll").transform;
            // The `ScrollRect` comes before `Tab`, which reads it, and its scrollbar is a child.
            scroll.gameObject.AddComponent<ScrollRect>().verticalScrollbar = Add<Scrollbar>(scroll, "Scrollbar");
            Transform list = Program.Child(name, scroll).transform;
            tab = Tab(scroll, type, list.gameObject);
            // The row template holds the image, button, name and description paths the selectors
            // look up in each row.
            Add<Image>(list, "Template/WorldSelector/WorldImage");
            Add<Button>(list, "Template/WorldSelector/WorldButton");
            Add<Text>(list, "Template/WorldSelector/WorldButton/WorldName");
            Add<Text>(list, "Template/WorldSelector/WorldButton/WorldDescription");
            return list;
        }

        private static WorldSelector WorldScreen(params World[] worlds)
        {
            Transform list = ListScreen("Worlds", WorldTabs.STANDARD, out TabButton tab);
            Add<Button>(list, "Template/StandardEdit");
            Add<Button>(list, "Template/StandardInfo");
            WorldSelector selector = list.gameObject.AddComponent<WorldSelector>();
            // AllWorlds is a non-public instance field, set by reflection before the steps that
            // build the rows.
            typeof(WorldSelector).GetField("AllWorlds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(selector, worlds);
            selector.WorldSelectorTemplate = list.Find("Template").gameObject;
            selector.WorldsTabGroup = tab.TabGroup;
            selector.WorldsTabButton = tab;
            selector.AllowEditWorlds = true;
            selector.ModalController = Modal();
            selector.ModalController.StandardWorldSelector = selector;
            Engine.Step();
            Engine.Step();
            return selector;
        }

        private static WorldCustomSelector CustomWorldScreen()
        {
            Transform list = ListScreen("CustomWorlds", WorldTabs.CUSTOM, out TabButton tab);
            // The `CustomWorldButton` sits on the template's WorldSelector object, next to its
            // context button and menu.
            Add<CustomWorldButton>(list, "Template/WorldSelector");
            Program.Child("ContextButton", list.Find("Template/WorldSelector"));
            Program.Child("ContextMenu", list.Find("Template/WorldSelector"));
            WorldCustomSelector selector = list.gameObject.AddComponent<WorldCustomSelector>();
            selector.WorldSelectorTemplate = list.Find("Template").gameObject;
            // A 1×1 sprite used as the default icon. Rows without a thumbnail are compared to it
            // by reference.
            selector.defaultWorldIcon = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), Vector2.zero);
            selector.WorldsTabGroup = tab.TabGroup;
            selector.WorldsTabButton = tab;
            selector.AllowEditWorlds = true;
            // The new-world button sits under the scroll, beside the list rather than in it.
            selector.NewWorldButton = Program.Child("NewWorldButton", list.parent);
            selector.ModalController = Modal();
            selector.ModalController.WorldSelector = selector;
            Engine.Step();
            Engine.Step();
            return selector;
        }

        /// <summary>
        /// The world-selection modals with the children their controller looks up.
        /// </summary>
        private static CustomWorldSelectorModalController Modal()
        {
            Transform canvas = new GameObject("ModalCanvas").transform;
            // Each path matches a `Find` done by the controller or by the tests. Shared prefixes
            // make one object per panel.
            Add<TMP_InputField>(canvas, "RenamePanel/NameInputField");
            Add<TextMeshProUGUI>(canvas, "DeletePanel/WorldName");
            Add<TMP_InputField>(canvas, "StandardWorldEditPanel/NameInputField");
            Add<TMP_Dropdown>(canvas, "StandardWorldEditPanel/TemplateSelection");
            foreach (string path in new[] { "TitleGroup/WorldThumb/Thumb", "TitleGroup/WorldComplexity/Dot1", "TitleGroup/WorldComplexity/Dot2", "TitleGroup/WorldComplexity/Dot3" })
            {
                Add<Image>(canvas, "StandardWorldInfoPanel/" + path);
            }
            foreach (string path in new[] { "TitleGroup/WorldTitle", "WorldDescription/Description", "WorldSensorsActuators/Actuators/ActuatorList", "WorldSensorsActuators/Sensors/SensorList" })
            {
                Add<TextMeshProUGUI>(canvas, "StandardWorldInfoPanel/" + path);
            }
            Add<Button>(canvas, "StandardWorldInfoPanel/PlaySceneButton/Button");
            Add<TMP_InputField>(canvas, "WorldCreationPanel/WorldNameInput/SceneNameInput");
            Add<TMP_Dropdown>(canvas, "WorldCreationPanel/TemplateSelection/Dropdown");
            Add<TMP_InputField>(canvas, "WorldCreationPanel/TemplateSelection/Width");
            Add<TMP_InputField>(canvas, "WorldCreationPanel/TemplateSelection/Height");
            Add<Toggle>(canvas, "WorldCreationPanel/RobotSelection/Selector/Default/Toggle");
            Add<Toggle>(canvas, "WorldCreationPanel/RobotSelection/Selector/AGV/Toggle");
            Add<Toggle>(canvas, "WorldCreationPanel/FloorMaterialSelection/FloorMaterials/MaterialTemplate");
            Add<RawImage>(canvas, "WorldCreationPanel/FloorMaterialSelection/FloorMaterials/MaterialTemplate/Swatch");
            Program.Child("ModalBackground", canvas);

            CustomWorldSelectorModalController modal = canvas.gameObject.AddComponent<CustomWorldSelectorModalController>();
            // The panel fields point at the objects the `Add` calls made, so their children are
            // the ones the tests read.
            modal.RenamePanel = canvas.Find("RenamePanel").gameObject;
            modal.DeletePanel = canvas.Find("DeletePanel").gameObject;
            modal.WorldCreationPanel = canvas.Find("WorldCreationPanel").gameObject;
            modal.StandardWorldEditPanel = canvas.Find("StandardWorldEditPanel").gameObject;
            modal.StandardWorldInfoPanel = canvas.Find("StandardWorldInfoPanel").gameObject;
            modal.ModalBackground = canvas.Find("ModalBackground").gameObject;
            return modal;
        }

        private static void Click(Transform row, string path)
        {
            // Invokes the handlers directly, with no pointer events. A wrong path makes `Find`
            // return null and the call throw.
            row.Find(path).GetComponent<Button>().onClick.Invoke();
        }

        private static string WorldFile(string name, string json)
        {
            // Returns the full path, which is the value `LoadedCustomWorld` is compared with.
            string path = Path.Combine(Worlds, name + ".json");
            File.WriteAllText(path, json);
            return path;
        }

        private static CustomWorldButton WorldButton(WorldCustomSelector selector, string name)
        {
            // `Single` throws if no row, or more than one row, has the name.
            return selector.GetComponentsInChildren<CustomWorldButton>().Single(b => b.WorldName == name);
        }

        private static string[] Listed(WorldCustomSelector selector)
        {
            // Sorted by ordinal so the row order does not matter. Ordinal puts "Arena(Copy)"
            // before "Labyrinth" and "Labyrinth" before "Labyrinth_01".
            return selector.GetComponentsInChildren<CustomWorldButton>().Select(b => b.WorldName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        /// <summary>
        /// Runs the action with the world scenes recorded instead of built; gives the one loaded.
        /// </summary>
        private static string SceneAsked(Action action)
        {
            string loaded = null;
            // Every world scene name is registered to record itself instead of being built. If
            // several loads are asked for, the last one wins, and the result is null if none is.
            foreach (string name in Enum.GetNames(typeof(SceneLoader.WorldScene)))
            {
                SceneManager.Register(name, () => loaded = name);
            }
            action();
            // The step lets a load asked for by the action take place before the name is read.
            Engine.Step();
            // Restores the real scenes, so later loads in the same test build again.
            Program.RegisterScenes();
            return loaded;
        }
    }
}

// The start: does Unity's part for the simulator. It builds, in code, the scenes the jobs need out
// of the project's own classes (Unity's scenes and prefabs are assets that are not rebuilt here),
// with blank placeholder art, then runs the stand-in's frame loop until Ctrl+C.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Braverex;
using Braverex.Modules;
using Braverex.Simulator;
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Custom;
using Braverex.Simulator.Scenes.Custom.Editor;
using Braverex.Simulator.Modules;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using static Braverex.Simulator.BraverexSimContext;

public static class Program
{
    public static void Main(string[] args)
    {
        // The menu writes the missing Options defaults; the host starts past it.
        OptionsUI.InitializeSettings();
        // No physics engine here: robots run in the project's simpler-physics mode.
        PlayerPrefs.SetInt("SimplerRobotPhysics", 1);
        // The world file to play; with none, a new world is made from the Base template.
        if (args.Length > 0)
        {
            BraverexSimContext.LoadedCustomWorld = Path.GetFullPath(args[0]);
        }
        // The in-world keyboard shortcuts read the console's keys when it is a terminal.
        Input.ConsoleKeys = !Console.IsInputRedirected;
        RegisterScenes();
        SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorld.ToString());
        Engine.Run();
    }

    public static void RegisterScenes()
    {
        // Custom worlds are kept in the user's documents folder, which a new account may lack.
        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
        SceneManager.Register(SceneLoader.WorldScene.CustomWorld.ToString(), () => BuildCustomWorld(false));
        SceneManager.Register(SceneLoader.WorldScene.CustomWorldEditor.ToString(), () => BuildEditor(BuildCustomWorld(true)));
    }

    /// <summary>
    /// The custom-world scene: CustomWorldManager builds the world file of the context out of the
    /// prefabs and materials below, and BraverexSpawnerManager spawns a robot at each spawner.
    /// </summary>
    public static CustomWorldManager BuildCustomWorld(bool editMode)
    {
        new GameObject("SpawnedRobots");
        GameObject prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        GameObject robot = BuildRobot(RobotTypes.Default);
        robot.transform.SetParent(prefabs.transform, false);
        RobotTypeManager.GetRobotPreferences(RobotTypes.Default).RobotPrefab = robot;
        GameObject agv = BuildRobot(RobotTypes.AGV);
        agv.transform.SetParent(prefabs.transform, false);
        RobotTypeManager.GetRobotPreferences(RobotTypes.AGV).RobotPrefab = agv;
        // The AGV carries what the load zones hand out: a box held on its platform by a joint.
        GameObject box = Visual("BoxItem", prefabs.transform, Vector3.zero, Vector3.one * 0.8f);
        box.AddComponent<Rigidbody>();
        box.AddComponent<FixedJoint>();
        ItemLoadController loader = agv.AddComponent<ItemLoadController>();
        loader.LoadableItems = new List<ItemLoadController.LoadableItemPrefabs> { new ItemLoadController.LoadableItemPrefabs { Item = LoadableItem.BOX, Prefab = box } };
        loader.LoadedItemsObject = Child("LoadedItems", agv.transform);
        loader.LoadedItemsObject.transform.localPosition = new Vector3(0, 1.8f, 0);
        loader.LoadPlatformRigidBody = agv.GetComponent<Rigidbody>();

        GameObject managerObject = new GameObject("CustomWorldManager");
        managerObject.AddComponent<Grid>().cellSwizzle = GridLayout.CellSwizzle.XZY;
        CustomWorldManager manager = managerObject.AddComponent<CustomWorldManager>();
        manager.EditMode = editMode;
        manager.m_Floor = Floor(managerObject.transform);
        manager.m_TerrainElements = Child("TerrainElements", managerObject.transform);
        manager.m_SpecialZoneElements = Child("SpecialZoneElements", managerObject.transform);
        manager.m_BraverexSpawnerElements = Child("BraverexSpawnerElements", managerObject.transform);
        manager.m_InteractableElements = new GameObject("InteractableObjects");

        manager.m_FloorMaterialPrefabs = new List<CustomWorldManager.MaterialPrefab> { Paint("GRID", new Color(0.5f, 0.5f, 0.5f)) };
        manager.m_FloorMaterialPrefabs[0].prefab.mainTexture = new Texture2D(2, 2);
        manager.m_MaterialPrefabs = new List<CustomWorldManager.MaterialPrefab>
        {
            Paint("DEFAULT", Color.white),
            Paint("RED", new Color32(192, 23, 42, 255)),
            Paint("GREEN", new Color32(94, 162, 63, 255)),
            Paint("BLUE", new Color32(81, 173, 224, 255)),
            Paint("CUSTOM", new Color32(233, 227, 41, 255))
        };

        GameObject spawner = WorldPrefab("SPAWNER", CustomWorldManager.ObjectType.SPAWNER, prefabs, new Vector3(1, 0.1f, 1), Vector3.zero);
        // Solid in the editor, where clicks select it (the selection ray ignores triggers).
        spawner.GetComponentInChildren<Collider>(true).isTrigger = !editMode;
        spawner.AddComponent<BraverexSpawner>().RobotPrefab = robot;
        // The robot's optional modules load only where a world's spawner turns them on.
        List<ModuleEnum> optional = RobotTypeManager.GetRobotPreferences(RobotTypes.Default).OptionalEditorModules;
        spawner.GetComponent<BraverexSpawner>().SpawnerModules = robot.GetComponent<BraverexFramework>().modulesConfig
            .Select(m => new ModuleConfig { moduleName = m.moduleName, loadModule = m.loadModule && !optional.Contains(m.moduleName) }).ToList();
        spawner.AddComponent<SpawnerOptions>().OptionalModules = optional.Select(m => new ModuleConfig { moduleName = m, loadModule = false }).ToList();
        manager.m_RobotSpawnerPrefabs = new List<GameObject> { spawner };

        manager.m_TerrainPrefabs = new List<GameObject> { WorldPrefab("WALL", CustomWorldManager.ObjectType.TERRAIN, prefabs, Vector3.one, Vector3.one / 2) };

        GameObject block = WorldPrefab("BLOCK", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, Vector3.one, new Vector3(0.5f, 0.5f, 0.5f));
        block.AddComponent<Rigidbody>();
        // Rays report the body (the root) they hit, and blob tracking reads the colour of its
        // renderer, so the root carries a painted renderer too.
        block.AddComponent<MeshRenderer>();
        block.GetComponent<CustomWorldObjectData>().PaintableRenderers.Add(block.GetComponent<Renderer>());
        DetectableObject detectable = block.AddComponent<DetectableObject>();
        detectable.Name = "BLOCK";
        detectable.DetectableCollider = block.GetComponentInChildren<Collider>(true);
        // Seen from any angle up to 15 units away (150 in the detector's tenths), with a confidence
        // from 0.95 near to 0.5 far.
        detectable.MaxDetectionRotation = new Vector3(180, 180, 180);
        detectable.MaxDistance = 150;
        detectable.MinVisiblePercent = 0.3f;
        detectable.MinSize = 100;
        detectable.minConfidence = 0.5f;
        detectable.maxConfidence = 0.95f;
        GameObject qr = WorldPrefab("QR", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 0.5f, 0.5f));
        QR(qr.GetComponentInChildren<Collider>(true).gameObject);
        GameObject signQr = WorldPrefab("SIGNQR", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 1.5f, 0.5f));
        QR(signQr.GetComponentInChildren<Collider>(true).gameObject);
        GameObject tag = WorldPrefab("TAG", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 0.5f, 0.5f));
        TagFace("TagFace", tag.GetComponentInChildren<Collider>(true).transform);
        GameObject signTag = WorldPrefab("SIGNTAG", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 1.5f, 0.5f));
        TagFace("TagFace", signTag.GetComponentInChildren<Collider>(true).transform);
        manager.m_WorldObjectPrefabs = new List<GameObject> { block, qr, signQr, tag, signTag, RoadSign(prefabs) };

        GameObject loadZone = WorldPrefab("LOADZONE", CustomWorldManager.ObjectType.ZONE, prefabs, new Vector3(1, 0.02f, 1), new Vector3(0.5f, 0.01f, 0.5f));
        LoadUnloadZone load = loadZone.AddComponent<LoadUnloadZone>();
        load.LoadItem = LoadableItem.BOX;
        load.FloorCollider = loadZone.GetComponentInChildren<Collider>(true);
        load.ZoneCollider = ZoneTrigger(loadZone);
        load.ZoneCollider.gameObject.AddComponent<LoadZoneTrigger>();
        load.LoadZoneMaterials = new List<LoadUnloadZone.LoadZoneMaterial>();
        foreach (LoadUnloadZone.LoadZoneType type in Enum.GetValues(typeof(LoadUnloadZone.LoadZoneType)))
        {
            load.LoadZoneMaterials.Add(new LoadUnloadZone.LoadZoneMaterial { Type = type, ZoneMaterial = Blank(Color.yellow) });
        }
        GameObject finalZone = WorldPrefab("FINALZONE", CustomWorldManager.ObjectType.ZONE, prefabs, new Vector3(1, 0.02f, 1), new Vector3(0.5f, 0.01f, 0.5f));
        FinalPositionZone final = finalZone.AddComponent<FinalPositionZone>();
        final.FloorCollider = finalZone.GetComponentInChildren<Collider>(true);
        final.ZoneCollider = ZoneTrigger(finalZone);
        final.ZoneCollider.gameObject.AddComponent<FinalPositionZoneTrigger>();
        final.FinalPositionZoneMaterials = new List<FinalPositionZone.FinalPositionZoneMaterial>();
        foreach (FinalPositionZone.FinalPositionZoneType type in Enum.GetValues(typeof(FinalPositionZone.FinalPositionZoneType)))
        {
            final.FinalPositionZoneMaterials.Add(new FinalPositionZone.FinalPositionZoneMaterial { Type = type, ZoneMaterial = Blank(Color.green) });
        }
        GameObject spawnZone = WorldPrefab("SPAWNZONE", CustomWorldManager.ObjectType.ZONE, prefabs, new Vector3(1, 0.02f, 1), new Vector3(0.5f, 0.01f, 0.5f));
        ObjectSpawnZone spawn = spawnZone.AddComponent<ObjectSpawnZone>();
        spawn.HologramParent = Child("Hologram", spawnZone.transform).transform;
        spawn.HologramMaterial = Blank(Color.cyan);
        manager.m_SpecialZonePrefabs = new List<GameObject> { loadZone, finalZone, spawnZone };

        // The editor places spawners but spawns no robots.
        if (!editMode)
        {
            BuildInterface();
        }
        return manager;
    }

    /// <summary>
    /// What a played world holds besides the world: the in-world controls on "BraverexInterface"
    /// with the UICanvas children UIController looks up (blank), the simulator-control socket and
    /// the main camera.
    /// </summary>
    private static void BuildInterface()
    {
        GameObject braverexInterface = new GameObject("BraverexInterface");
        braverexInterface.AddComponent<BraverexSpawnerManager>();
        braverexInterface.AddComponent<TimeSpeedController>();
        Transform canvas = Child("UICanvas", braverexInterface.transform).transform;
        canvas.gameObject.AddComponent<Canvas>();
        Transform pov = Child("POVGroup", canvas).transform;
        Transform cameraText = Child("BraverexCameraText", pov).transform;
        Child("Text", cameraText).AddComponent<Text>();
        Child("SwapButton", cameraText).AddComponent<Button>();
        Child("InfoText", pov).AddComponent<Text>();
        Child("WifiIcon", pov).AddComponent<Image>();
        Child("BraverexPOV", pov).AddComponent<RawImage>();
        // The phone's touch screen at the lower right (screen pixels), where TouchModule raycasts.
        GameObject touch = Child("TouchGroup", canvas);
        RectTransform touchRect = touch.AddComponent<RectTransform>();
        touchRect.localPosition = new Vector3(1760, 280, 0);
        touchRect.sizeDelta = new Vector2(240, 480);
        touch.AddComponent<RawImage>();
        touch.AddComponent<GraphicRaycaster>();
        Transform buttons = Child("ButtonsLayout", canvas).transform;
        foreach (string name in new[] { "ExitBtn", "PlayPauseBtn", "EditBtn", "ReloadBtn", "CameraBtn", "EyeBtn", "SpeedBtn" })
        {
            Child(name, buttons).AddComponent<Button>();
        }
        buttons.Find("PlayPauseBtn").gameObject.AddComponent<ButtonTooltip>();
        Child("PauseIcon", buttons.Find("PlayPauseBtn"));
        Child("PlayIcon", buttons.Find("PlayPauseBtn")).SetActive(false);
        buttons.Find("CameraBtn").gameObject.AddComponent<ButtonTooltip>();
        Child("FreeIcon", buttons.Find("CameraBtn"));
        Child("LockIcon", buttons.Find("CameraBtn")).SetActive(false);
        Child("Text", buttons.Find("SpeedBtn")).AddComponent<TextMeshProUGUI>();

        DisplayMessageManager messages = braverexInterface.AddComponent<DisplayMessageManager>();
        messages.StatusMessageDisplay = Child("StatusMessage", canvas);
        messages.StatusMessageDisplay.AddComponent<Animator>();
        Child("Message", Child("Background", messages.StatusMessageDisplay.transform).transform).AddComponent<TextMeshProUGUI>();
        Child("Icon", messages.StatusMessageDisplay.transform.Find("Background")).AddComponent<Image>();
        messages.MessageIconSprites = new List<DisplayMessageManager.MessageIconSprite>();
        foreach (DisplayMessageManager.MessageIcon icon in Enum.GetValues(typeof(DisplayMessageManager.MessageIcon)))
        {
            messages.MessageIconSprites.Add(new DisplayMessageManager.MessageIconSprite { Icon = icon, Sprite = Sprite.Create(new Texture2D(2, 2), new Rect(0, 0, 2, 2), Vector2.zero) });
        }
        // A custom world can be edited from where it is played.
        braverexInterface.AddComponent<UIController>().IsEditableWorld = true;

        GameObject simControl = new GameObject("SimControl");
        simControl.AddComponent<RemoteSimControl>();
        simControl.AddComponent<WebSocketRemoteSimControl>();
        simControl.AddComponent<SimControlModule>();
        simControl.AddComponent<SimLocationModule>();
        simControl.AddComponent<SimObjectLocationModule>();
        simControl.AddComponent<SimLoadUnloadModule>();

        GameObject mainCamera = new GameObject("Main Camera");
        mainCamera.tag = "MainCamera";
        mainCamera.transform.position = new Vector3(0, 20, -20);
        mainCamera.transform.LookAt(Vector3.zero);
        mainCamera.AddComponent<Camera>();
        mainCamera.AddComponent<CameraMotorV3>();
    }

    /// <summary>
    /// The editor's own objects on the custom-world scene in edit mode: a camera looking down on
    /// the floor, the event system, the placing cursor, the edit gizmo with its move, scale and
    /// rotate handles, the data handler, and the editor UI and modals with the blank panels their
    /// code finds by path.
    /// </summary>
    public static void BuildEditor(CustomWorldManager manager)
    {
        GameObject camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.transform.SetPositionAndRotation(new Vector3(0, 50, 0), Quaternion.Euler(90, 0, 0));
        Camera view = camera.AddComponent<Camera>();
        view.orthographic = true;
        view.orthographicSize = 12;
        new GameObject("EventSystem").AddComponent<EventSystem>();

        // The placer first: its Start makes the listener list the data handler joins in its own.
        ObjectPlacerCursor placer = new GameObject("ObjectPlacerCursor").AddComponent<ObjectPlacerCursor>();
        placer.WorldGrid = manager.GetComponent<Grid>();
        placer.Floor = manager.m_Floor;
        ObjectEditCursor gizmo = new GameObject("ObjectEditCursor").AddComponent<ObjectEditCursor>();
        gizmo.WorldGrid = placer.WorldGrid;
        DragPositionHandle move = Handle<DragPositionHandle>(gizmo, "PositionHandle", new Vector3(0, 1, 0));
        move.Selector = gizmo;
        move.moveAxis = DragPositionHandle.MoveAxis.XZ;
        DragScaleHandle scale = Handle<DragScaleHandle>(gizmo, "ScaleHandle", new Vector3(1, 1, 0));
        scale.Selector = gizmo;
        ClickRotationHandle rotate = Handle<ClickRotationHandle>(gizmo, "RotationHandle", new Vector3(0, 1, 1));
        rotate.Selector = gizmo;
        rotate.RotationDegrees = 90;
        gizmo.PositionHandle = move.gameObject;
        gizmo.ScaleHandle = scale.gameObject;
        gizmo.RotationHandle = rotate.gameObject;

        EditorUIController ui = new GameObject("EditorUI").AddComponent<EditorUIController>();
        ui.gameObject.AddComponent<Canvas>();
        ui.WorldManager = manager;
        ui.EditCursor = gizmo;
        ui.ObjectCursor = placer;
        CustomWorldDataHandler handler = manager.gameObject.AddComponent<CustomWorldDataHandler>();
        handler.EditorUIController = ui;
        handler.PlacerCursor = placer;
        handler.EditCursor = gizmo;

        Transform root = ui.transform;
        ui.CurrentWorldName = Node(root, "CurrentWorldName").AddComponent<TextMeshProUGUI>();
        foreach (string button in new[] { "UndoBtn", "RedoBtn", "SaveBtn" })
        {
            Node(root, "ButtonsLayout/" + button).AddComponent<Button>();
        }
        ui.ButtonsLayout = Node(root, "ButtonsLayout");
        Node(root, "Palette").AddComponent<HorizontalLayoutGroup>();
        ui.ObjectPalette = Node(root, "Palette/ObjectPalette");
        Node(root, "Palette/ObjectPalette/SectionTemplate/SectionTitle").AddComponent<TextMeshProUGUI>();
        PaletteEntry(Node(root, "Palette/ObjectPalette/SectionTemplate/Objects/ObjectTemplate"));

        ui.ObjectProperties = Node(root, "ObjectProperties");
        Transform panel = ui.ObjectProperties.transform;
        PaletteEntry(Node(panel, "MaterialData/Materials/ObjectTemplate"));
        List<string> fields = new List<string> { "NameData/NameInput/Name/Name", "QRData/QRTextInput/Input/QRText" };
        foreach (string axis in new[] { "X", "Y", "Z" })
        {
            fields.Add("TransformData/TransformInput/Position/PositionInputs/Pos" + axis);
            fields.Add("TransformData/TransformInput/Scale/ScaleInputs/Scale" + axis);
        }
        foreach (string field in fields)
        {
            Node(panel, field).AddComponent<TMP_InputField>();
        }
        foreach (string toggle in new[] { "SignData/PlateTypeToggle/QRToggle", "SignData/PlateTypeToggle/TagToggle", "LoadZoneData/LoadZoneToggles/LoadToggle",
            "LoadZoneData/LoadZoneToggles/UnloadToggle", "FinalPositionData/FinalPositionZoneToggles/LoadToggle", "FinalPositionData/FinalPositionZoneToggles/UnloadToggle" })
        {
            Node(panel, toggle).AddComponent<Toggle>();
        }
        Node(panel, "TagData/ValueSelect/IdSelector/SelectedTag/IDTexture").AddComponent<RawImage>();
        Node(panel, "TagData/ValueSelect/IdSelector/SelectedTag/IDText").AddComponent<TextMeshProUGUI>();
        GameObject plate = Node(panel, "SignData/Plates/ObjectTemplate");
        plate.AddComponent<RectTransform>();
        plate.AddComponent<Button>();
        plate.AddComponent<ButtonTooltip>();
        Node(plate.transform, "Texture").AddComponent<RawImage>();
        Node(panel, "PedestrianData");
        Node(panel, "SpawnerData/RobotSelector/RobotDropdown").AddComponent<TMP_Dropdown>();
        Node(panel, "SpawnerData/SelectedRobotModules/RobotModulesTemplate/RobotName/RobotNameText").AddComponent<TextMeshProUGUI>();
        GameObject module = Node(panel, "SpawnerData/SelectedRobotModules/RobotModulesTemplate/ModuleCheckboxes/ToggleTemplate");
        module.AddComponent<Toggle>();
        module.AddComponent<ToggleModuleConfig>().UIController = ui;
        Node(module.transform, "Label").AddComponent<TextMeshProUGUI>();

        // The spawn-zone panel offers every world object and material.
        SpawnerZoneUIController zones = Node(panel, "SpawnerZoneData").AddComponent<SpawnerZoneUIController>();
        ui.SpawnerZoneProperties = zones.gameObject;
        zones.UIController = ui;
        zones.AvailablePrefabs = manager.m_WorldObjectPrefabs;
        zones.AvailableMaterials = manager.m_MaterialPrefabs.Select(material => material.prefab).ToList();
        zones.ObjectSection = ZoneToggle(zones, "ObjectSection/ObjectTemplate", SpawnerZoneUIController.PropertyType.OBJECT);
        zones.MaterialSection = ZoneToggle(zones, "MaterialSection/MaterialTemplate", SpawnerZoneUIController.PropertyType.MATERIAL);

        EditorModalController modal = new GameObject("EditorModals").AddComponent<EditorModalController>();
        Transform modals = modal.transform;
        modal.UIController = ui;
        modal.UICanvas = ui.gameObject;
        modal.SaveAsPanel = Node(modals, "SaveAsPanel");
        Node(modals, "SaveAsPanel/NameInputField").AddComponent<TMP_InputField>();
        modal.SettingsPanel = Node(modals, "SettingsPanel");
        foreach (RobotTypes type in RobotTypeManager.GetAllRobotTypes())
        {
            Node(modals, "SettingsPanel/RobotSelection/Selector/" + type + "/Toggle").AddComponent<Toggle>();
        }
        Node(modals, "SettingsPanel/TemplateSelection/Dropdown").AddComponent<TMP_Dropdown>();
        Node(modals, "SettingsPanel/TemplateSelection/Width").AddComponent<TMP_InputField>();
        Node(modals, "SettingsPanel/TemplateSelection/Height").AddComponent<TMP_InputField>();
        GameObject floorMaterial = Node(modals, "SettingsPanel/FloorMaterialSelection/FloorMaterials/MaterialTemplate");
        floorMaterial.AddComponent<Toggle>();
        floorMaterial.AddComponent<RawImage>();
        modal.ScreenshotPanel = Node(modals, "ScreenshotPanel");
        Node(modals, "ScreenshotPanel/ScreenShotPreview").AddComponent<RawImage>();
        modal.ExitPanel = Node(modals, "ExitPanel");
        modal.ModalBackground = Node(modals, "ModalBackground");
    }

    /// <summary>
    /// A handle of the edit gizmo: a small trigger box (clicks reach it, selection rays pass it).
    /// </summary>
    private static T Handle<T>(ObjectEditCursor gizmo, string name, Vector3 localPosition) where T : Component
    {
        GameObject handle = Box(name, gizmo.transform, localPosition, Vector3.one * 0.25f);
        handle.GetComponent<Collider>().isTrigger = true;
        handle.SetActive(false);
        return handle.AddComponent<T>();
    }

    /// <summary>
    /// A palette button: icon, click and tooltip.
    /// </summary>
    private static void PaletteEntry(GameObject entry)
    {
        Node(entry.transform, "Texture").AddComponent<Image>();
        entry.AddComponent<Button>();
        entry.AddComponent<ButtonTooltip>();
    }

    private static GameObject ZoneToggle(SpawnerZoneUIController zones, string path, SpawnerZoneUIController.PropertyType type)
    {
        GameObject entry = Node(zones.transform, path);
        entry.AddComponent<ButtonTooltip>();
        entry.AddComponent<Toggle>().graphic = Node(entry.transform, "Texture").AddComponent<Image>();
        SpawnerZoneToggleController toggle = entry.AddComponent<SpawnerZoneToggleController>();
        toggle.ZoneController = zones;
        toggle.Type = type;
        return entry.transform.parent.gameObject;
    }

    /// <summary>
    /// The object at the path under root, made blank with whatever is missing on the way.
    /// </summary>
    private static GameObject Node(Transform root, string path)
    {
        foreach (string name in path.Split('/'))
        {
            root = root.Find(name) ?? Child(name, root).transform;
        }
        return root.gameObject;
    }

    /// <summary>
    /// The floor the world stands on: a body for the terrain's joints, FloorScaler and four walls
    /// it places around the floor.
    /// </summary>
    private static GameObject Floor(Transform parent)
    {
        GameObject floor = Child("Floor", parent);
        floor.AddComponent<Rigidbody>().isKinematic = true;
        FloorScaler scaler = floor.AddComponent<FloorScaler>();
        scaler.Floor = Box("FloorMesh", floor.transform, new Vector3(0, -0.05f, 0), Vector3.one);
        // The north and south walls are turned, since FloorScaler stretches every wall along its
        // own x axis.
        scaler.NorthWall = Box("NorthWall", floor.transform, new Vector3(0, 1, 0), new Vector3(1, 2, 0.2f));
        scaler.NorthWall.transform.localEulerAngles = new Vector3(0, 90, 0);
        scaler.SouthWall = Box("SouthWall", floor.transform, new Vector3(0, 1, 0), new Vector3(1, 2, 0.2f));
        scaler.SouthWall.transform.localEulerAngles = new Vector3(0, 90, 0);
        scaler.EastWall = Box("EastWall", floor.transform, new Vector3(0, 1, 0), new Vector3(1, 2, 0.2f));
        scaler.WestWall = Box("WestWall", floor.transform, new Vector3(0, 1, 0), new Vector3(1, 2, 0.2f));
        return floor;
    }

    /// <summary>
    /// A placeable world element: root with its CustomWorldObjectData, the
    /// PositionPivot/RotationPivot/ScalePivot chain and a blank box model whose collider leads
    /// back to the root.
    /// </summary>
    private static GameObject WorldPrefab(string key, CustomWorldManager.ObjectType type, GameObject prefabs, Vector3 size, Vector3 modelPosition)
    {
        GameObject root = Child(key, prefabs.transform);
        Transform scalePivot = Child("ScalePivot", Child("RotationPivot", Child("PositionPivot", root.transform).transform).transform).transform;
        // The root stands on a cell's far corner (where the editor's placing cursor puts it):
        // one-cell objects stand in the middle of that cell, terrain and zones grow from its near
        // corner (the world builder sets their root back by the scale pivot's offset).
        bool oneCell = type == CustomWorldManager.ObjectType.INTERACTABLE;
        if (oneCell)
        {
            root.transform.Find("PositionPivot").localPosition = new Vector3(-0.5f, 0, -0.5f);
            modelPosition -= new Vector3(0.5f, 0, 0.5f);
        }
        else if (type != CustomWorldManager.ObjectType.SPAWNER)
        {
            scalePivot.localPosition = new Vector3(-1, 0, -1);
        }
        GameObject model = Box("Model", scalePivot, modelPosition, size);
        model.AddComponent<ColliderRootReference>().RootObject = root;
        CustomWorldObjectData data = root.AddComponent<CustomWorldObjectData>();
        data.ObjectName = key;
        data.EditorName = key;
        data.Type = type;
        data.CanMove = data.CanRotate = true;
        data.CanScale = !oneCell;
        data.CanPaint = type != CustomWorldManager.ObjectType.SPAWNER;
        data.PaintableRenderers = new List<Renderer> { model.GetComponent<Renderer>() };
        data.PreferredCollider = model.GetComponent<Collider>();
        data.RobotsAvailableTo = new List<RobotTypes>(RobotTypeManager.GetAllRobotTypes());
        if (type == CustomWorldManager.ObjectType.INTERACTABLE)
        {
            root.tag = model.tag = "Interactable";
        }
        else if (type == CustomWorldManager.ObjectType.TERRAIN)
        {
            root.tag = "CustomWorldTerrain";
        }
        return root;
    }

    /// <summary>
    /// The trigger over a zone that notices what stands on it.
    /// </summary>
    private static Collider ZoneTrigger(GameObject zone)
    {
        Transform scalePivot = zone.transform.Find("PositionPivot/RotationPivot/ScalePivot");
        GameObject trigger = Child("Trigger", scalePivot);
        trigger.transform.localPosition = new Vector3(0.5f, 1.05f, 0.5f);
        trigger.transform.localScale = new Vector3(1, 2, 1);
        trigger.AddComponent<ColliderRootReference>().RootObject = zone;
        BoxCollider collider = trigger.AddComponent<BoxCollider>();
        collider.isTrigger = true;
        return collider;
    }

    /// <summary>
    /// A road sign: a post with a QR plate and a tag plate, and one entry per sign type.
    /// </summary>
    private static GameObject RoadSign(GameObject prefabs)
    {
        GameObject sign = WorldPrefab("SIGN", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 1.5f, 0.5f));
        Transform model = sign.transform.Find("PositionPivot/RotationPivot/ScalePivot/Model");
        RoadSignData data = sign.AddComponent<RoadSignData>();
        data.PlateRenderer = model.GetComponent<Renderer>();
        data.SignQR = Face("SignQR", model);
        data.SignQR.AddComponent<ColliderRootReference>().RootObject = sign;
        QR(data.SignQR);
        data.SignTag = TagFace("SignTag", model).gameObject;
        data.Signs = new List<RoadSignData.SignInfo>();
        foreach (RoadSignData.SignType type in Enum.GetValues(typeof(RoadSignData.SignType)))
        {
            data.Signs.Add(new RoadSignData.SignInfo { Type = type, QRData = type.ToString(), TagData = (Tag.TagId)(int)type, SignTexture = new Texture2D(2, 2) });
        }
        return sign;
    }

    /// <summary>
    /// A marker's face: a thin collider just in front of the plate, where the rays to the marker end.
    /// </summary>
    private static GameObject Face(string name, Transform model)
    {
        GameObject face = Child(name, model);
        face.transform.localPosition = new Vector3(0, 0, 0.6f);
        face.transform.localScale = new Vector3(1, 1, 0.1f);
        face.AddComponent<BoxCollider>();
        return face;
    }

    /// <summary>
    /// A tag on a face without a ColliderRootReference: TagModuleSim then takes the face, which
    /// turns with the object, as the tag's root whose forward must point at the camera. The face
    /// is on a layer the editor's selection ray passes through to the plate.
    /// </summary>
    private static Tag TagFace(string name, Transform model)
    {
        GameObject face = Face(name, model);
        face.layer = LayerMask.NameToLayer("TransparentFX");
        Tag tag = face.AddComponent<Tag>();
        tag.FaceSize = 0.8f;
        // The plate shows the face (blank), as the editor's tag panel does.
        tag.FaceRenderer = model.GetComponent<Renderer>();
        return tag;
    }

    /// <summary>
    /// A QR code with its finder patterns at the top left, top right and bottom left as the camera
    /// sees it (the code faces along its forward axis).
    /// </summary>
    private static void QR(GameObject holder)
    {
        QRInfo info = holder.AddComponent<QRInfo>();
        info.ResultPoint1 = new Vector2(0.4f, 0.4f);
        info.ResultPoint2 = new Vector2(-0.4f, 0.4f);
        info.ResultPoint3 = new Vector2(0.4f, -0.4f);
    }

    private static CustomWorldManager.MaterialPrefab Paint(string name, Color color)
    {
        Material material = Blank(color);
        material.name = name;
        return new CustomWorldManager.MaterialPrefab { name = name, prefab = material };
    }

    private static Material Blank(Color color)
    {
        return new Material(Shader.Find("Standard")) { color = color };
    }

    /// <summary>
    /// The robot: a wheeled base (4 units between the wheels) with LEDs, eight IR sensors and a
    /// pan/tilt head holding the smartphone. Its front is +Z.
    /// </summary>
    public static GameObject BuildRobot(RobotTypes type)
    {
        GameObject robot = new GameObject("Braverex");
        robot.tag = "BraverexAgent";
        Rigidbody body = robot.AddComponent<Rigidbody>();

        // The body collider sits two levels down, where the load zones and final zones look for it.
        GameObject chassis = Box("chassis", Child("body", robot.transform).transform, new Vector3(0, 0.9f, 0), new Vector3(3, 1, 4));
        chassis.tag = "RobotBodyCollider";

        GameObject wheels = Child("wheels", robot.transform);
        WheelNonPhysicsController controller = robot.AddComponent<WheelNonPhysicsController>();
        controller.LeftWheel = Wheel("wheel_left", wheels.transform, -2);
        controller.RightWheel = Wheel("wheel_right", wheels.transform, 2);
        controller.WheelBodyExtension = Child("body_extension", robot.transform);
        controller.BodySliderObject = Child("slider", robot.transform);
        controller.BraverexBody = body;

        GameObject leds = Child("leds", robot.transform);
        leds.AddComponent<LEDController>();
        string[] ledNames = { "Front-LL", "Front-L", "Front-C", "Front-R", "Front-RR", "Back-R", "Back-L" };
        for (int i = 0; i < ledNames.Length; i++)
        {
            float side = i < 5 ? (i - 2) * 0.6f : (i == 5 ? 0.6f : -0.6f);
            Visual(ledNames[i], leds.transform, new Vector3(side, 1.2f, i < 5 ? 2.05f : -2.05f), Vector3.one * 0.1f);
        }

        // In the order of the IR status ids: five at the front, then rear left, centre, right.
        float[] irX = { -1.2f, -0.6f, 0, 0.6f, 1.2f, -1, 0, 1 };
        float[] irYaw = { -40, -20, 0, 20, 40, 180, 180, 180 };
        for (int i = 0; i < irX.Length; i++)
        {
            GameObject ir = Child("ir_" + i, robot.transform);
            ir.transform.localPosition = new Vector3(irX[i], 0.9f, i < 5 ? 2.05f : -2.05f);
            ir.transform.localEulerAngles = new Vector3(0, irYaw[i], 0);
            ir.AddComponent<VirtualIRSensor>();
        }

        GameObject pan = Child("pan", robot.transform);
        pan.transform.localPosition = new Vector3(0, 1.6f, 0.5f);
        GameObject tilt = Child("tilt", pan.transform);
        tilt.transform.localPosition = new Vector3(0, 0.5f, 0);
        GameObject smartphone = Box("smartphone", tilt.transform, new Vector3(0, 0.8f, 0), new Vector3(1.5f, 0.1f, 0.8f));
        smartphone.AddComponent<Rigidbody>();
        // The phone model's second material carries the touch screen's image.
        Material screen = Blank(Color.black);
        screen.SetTexture("_EmissionMap", new Texture2D(2, 2));
        Visual("smartphoneModel", smartphone.transform, Vector3.zero, Vector3.one).GetComponent<MeshRenderer>().sharedMaterials = new[] { Blank(Color.white), screen };
        Vision(smartphone);
        Sensing(smartphone);
        PanTiltController panTilt = robot.AddComponent<PanTiltController>();
        panTilt.PanPivotTransform = pan.transform;
        panTilt.TiltPivotTransform = tilt.transform;
        panTilt.TiltStartPosition = 90;
        panTilt.PanSpeed = panTilt.TiltSpeed = panTilt.PanResetSpeed = panTilt.TiltResetSpeed = 50;
        panTilt.panBehaviourCurve = panTilt.tiltBehaviourCurve = AnimationCurve.Linear(0, 0, 1, 1);
        panTilt.panSpeedMultiplierCurve = panTilt.tiltSpeedMultiplierCurve = AnimationCurve.Linear(0, 1, 1, 1);
        panTilt.panSpeedCurveModifier = panTilt.tiltSpeedCurveModifier = 1;

        // Sound and the speech bubble (blank: nothing is drawn or heard).
        robot.AddComponent<SoundManager>().BraverexAudioSource = robot.AddComponent<AudioSource>();
        SpeechBubbleManager bubble = robot.AddComponent<SpeechBubbleManager>();
        bubble.SpeechBubble = Child("speech_bubble", robot.transform);
        bubble.SpeechText = Child("speech_text", bubble.SpeechBubble.transform).AddComponent<TMPro.TextMeshProUGUI>();

        SpawnInfo spawnInfo = robot.AddComponent<SpawnInfo>();
        spawnInfo.ChassisObject = chassis;
        spawnInfo.BaseName = "Braverex";

        BraverexFramework framework = robot.AddComponent<BraverexFramework>();
        framework.RobotType = type;
        framework.smartphone = smartphone;
        framework.modulesConfig = new List<ModuleConfig>
        {
            Module(ModuleEnum.RemoteControlModule),
            Module(ModuleEnum.WebSocketRemoteControlModule),
            Module(ModuleEnum.RemoteRobModule),
            Module(ModuleEnum.EmotionModule),
            Module(ModuleEnum.EmotionSoundModule),
            Module(ModuleEnum.NoteGeneratorModule),
            Module(ModuleEnum.SpeechProductionModule),
            Module(ModuleEnum.TouchModule),
            Module(ModuleEnum.VisionModule),
            Module(ModuleEnum.SensingModule)
        };
        return robot;
    }

    /// <summary>
    /// The smartphone's front camera, just ahead of the phone and looking along the robot's front,
    /// and the vision sub-modules VisionModule starts, each looking through that camera.
    /// </summary>
    private static void Vision(GameObject smartphone)
    {
        GameObject frontCam = Child("smartphone_frontCam", smartphone.transform);
        frontCam.transform.localPosition = new Vector3(0, 0, 0.6f);
        Camera camera = frontCam.AddComponent<Camera>();
        smartphone.AddComponent<BlobTrackingModule>().SmartphoneCamera = camera;
        QRTrackingModule qr = smartphone.AddComponent<QRTrackingModule>();
        qr.SmartphoneCamera = camera;
        qr.RotationDetectionThreshold = 45;
        qr.DistanceDetectionThreshold = 15;
        TagModuleSim tags = smartphone.AddComponent<TagModuleSim>();
        tags.SmartphoneCamera = camera;
        tags.RotationDetectionThreshold = 45;
        tags.DistanceDetectionThreshold = 15;
        smartphone.AddComponent<ObjectDetectionModule>().SmartphoneCamera = camera;
        smartphone.AddComponent<CameraStreamModule>().smartphoneCamera = camera;
    }

    /// <summary>
    /// The phone's sensors SensingModule starts: accelerometer, gyroscope and battery on the phone,
    /// and the light sensor, a camera beside the front camera whose blank render (its background
    /// colour) the response curve turns into lux: brightness 0..255 times the curve at brightness/255.
    /// </summary>
    private static void Sensing(GameObject smartphone)
    {
        smartphone.AddComponent<AccelModule>().Smartphone = smartphone;
        smartphone.AddComponent<OrientationModule>().Smartphone = smartphone;
        smartphone.AddComponent<BatteryModule>().Smartphone = smartphone;
        BrightnessModule light = smartphone.AddComponent<BrightnessModule>();
        light.Smartphone = smartphone;
        GameObject lightCam = Child("smartphone_lightSensor", smartphone.transform);
        lightCam.transform.localPosition = new Vector3(0.3f, 0, 0.6f);
        light.LightSensorCam = lightCam.AddComponent<Camera>();
        light.LuxResponseCurve = AnimationCurve.Linear(0, 0, 1, 1);
    }

    private static ModuleConfig Module(ModuleEnum module)
    {
        return new ModuleConfig { moduleName = module, loadModule = true };
    }

    private static WheelNonPhysicsControl Wheel(string name, Transform parent, float x)
    {
        GameObject nollider = Child(name, parent);
        nollider.transform.localPosition = new Vector3(x, 0.5f, 0);
        return new WheelNonPhysicsControl
        {
            WheelNollider = nollider,
            WheelVisual = Visual(name + "_visual", nollider.transform, Vector3.zero, new Vector3(0.3f, 1, 1)),
            WheelRadius = 0.5f
        };
    }

    public static GameObject Child(string name, Transform parent)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent, false);
        return child;
    }

    /// <summary>
    /// A blank visible cube without a collider.
    /// </summary>
    public static GameObject Visual(string name, Transform parent, Vector3 localPosition, Vector3 scale)
    {
        GameObject visual = Child(name, parent);
        visual.transform.localPosition = localPosition;
        visual.transform.localScale = scale;
        visual.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
        return visual;
    }

    /// <summary>
    /// A blank cube with a box collider.
    /// </summary>
    public static GameObject Box(string name, Transform parent, Vector3 localPosition, Vector3 scale)
    {
        GameObject box = parent == null ? new GameObject(name) : Child(name, parent);
        box.transform.localPosition = localPosition;
        box.transform.localScale = scale;
        box.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
        box.AddComponent<BoxCollider>();
        return box;
    }
}

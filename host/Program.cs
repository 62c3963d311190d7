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
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;
using UnityEngine.SceneManagement;
using static Braverex.Simulator.BraverexSimContext;

public static class Program
{
    public static void Main(string[] args)
    {
        // No physics engine here: robots run in the project's simpler-physics mode.
        PlayerPrefs.SetInt("SimplerRobotPhysics", 1);
        // The world file to play; with none, a new world is made from the Base template.
        if (args.Length > 0)
        {
            BraverexSimContext.LoadedCustomWorld = Path.GetFullPath(args[0]);
        }
        RegisterScenes();
        SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorld.ToString());
        Engine.Run();
    }

    public static void RegisterScenes()
    {
        // Custom worlds are kept in the user's documents folder, which a new account may lack.
        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
        SceneManager.Register(SceneLoader.WorldScene.CustomWorld.ToString(), () => BuildCustomWorld(false));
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
        spawner.GetComponentInChildren<Collider>(true).isTrigger = true;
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
        DetectableObject detectable = block.AddComponent<DetectableObject>();
        detectable.Name = "BLOCK";
        detectable.DetectableCollider = block.GetComponentInChildren<Collider>(true);
        GameObject qr = WorldPrefab("QR", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 0.5f, 0.5f));
        qr.GetComponentInChildren<Collider>(true).gameObject.AddComponent<QRInfo>();
        GameObject signQr = WorldPrefab("SIGNQR", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 1.5f, 0.5f));
        signQr.GetComponentInChildren<Collider>(true).gameObject.AddComponent<QRInfo>();
        GameObject tag = WorldPrefab("TAG", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 0.5f, 0.5f));
        tag.GetComponentInChildren<Collider>(true).gameObject.AddComponent<Tag>();
        GameObject signTag = WorldPrefab("SIGNTAG", CustomWorldManager.ObjectType.INTERACTABLE, prefabs, new Vector3(1, 1, 0.1f), new Vector3(0.5f, 1.5f, 0.5f));
        signTag.GetComponentInChildren<Collider>(true).gameObject.AddComponent<Tag>();
        manager.m_WorldObjectPrefabs = new List<GameObject> { block, qr, signQr, tag, signTag, RoadSign(prefabs) };

        GameObject loadZone = WorldPrefab("LOADZONE", CustomWorldManager.ObjectType.ZONE, prefabs, new Vector3(1, 0.02f, 1), new Vector3(0.5f, 0.01f, 0.5f));
        LoadUnloadZone load = loadZone.AddComponent<LoadUnloadZone>();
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

        GameObject braverexInterface = new GameObject("BraverexInterface");
        braverexInterface.AddComponent<BraverexSpawnerManager>();
        return manager;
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
        // One-cell objects stand in the middle of their cell; terrain and zones grow from its corner.
        bool oneCell = type == CustomWorldManager.ObjectType.INTERACTABLE;
        if (oneCell)
        {
            root.transform.Find("PositionPivot").localPosition = new Vector3(0.5f, 0, 0.5f);
            modelPosition -= new Vector3(0.5f, 0, 0.5f);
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
        data.SignQR = Child("SignQR", model);
        data.SignQR.AddComponent<QRInfo>();
        data.SignTag = Child("SignTag", model);
        data.SignTag.AddComponent<Tag>();
        data.Signs = new List<RoadSignData.SignInfo>();
        foreach (RoadSignData.SignType type in Enum.GetValues(typeof(RoadSignData.SignType)))
        {
            data.Signs.Add(new RoadSignData.SignInfo { Type = type, QRData = type.ToString(), TagData = (Tag.TagId)(int)type, SignTexture = new Texture2D(2, 2) });
        }
        return sign;
    }

    private static CustomWorldManager.MaterialPrefab Paint(string name, Color color)
    {
        return new CustomWorldManager.MaterialPrefab { name = name, prefab = Blank(color) };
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
            Module(ModuleEnum.SpeechProductionModule)
        };
        return robot;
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
        visual.AddComponent<MeshFilter>();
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
        box.AddComponent<MeshFilter>();
        box.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
        box.AddComponent<BoxCollider>();
        return box;
    }
}

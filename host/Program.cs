// The start: does Unity's part for the simulator. It builds, in code, the scenes the jobs need out
// of the project's own classes (Unity's scenes and prefabs are assets that are not rebuilt here),
// with blank placeholder art, then runs the stand-in's frame loop until Ctrl+C.
using System.Collections.Generic;
using Braverex;
using Braverex.Simulator;
using Braverex.Simulator.Scenes;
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
        RegisterScenes();
        SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorld.ToString());
        Engine.Run();
    }

    public static void RegisterScenes()
    {
        SceneManager.Register(SceneLoader.WorldScene.CustomWorld.ToString(), BuildWorld);
    }

    /// <summary>
    /// A floor with four walls, one robot spawner and the objects the scripts look up by name.
    /// </summary>
    public static void BuildWorld()
    {
        Box("Floor", null, new Vector3(0, -0.5f, 0), new Vector3(40, 1, 40));
        Box("WallNorth", null, new Vector3(0, 2, 20.5f), new Vector3(42, 4, 1));
        Box("WallSouth", null, new Vector3(0, 2, -20.5f), new Vector3(42, 4, 1));
        Box("WallEast", null, new Vector3(20.5f, 2, 0), new Vector3(1, 4, 40));
        Box("WallWest", null, new Vector3(-20.5f, 2, 0), new Vector3(1, 4, 40));
        new GameObject("SpawnedRobots");
        new GameObject("InteractableObjects");

        GameObject prefabs = new GameObject("Prefabs");
        prefabs.SetActive(false);
        GameObject robot = BuildRobot(RobotTypeManager.GetSelectedRobotType());
        robot.transform.SetParent(prefabs.transform, false);

        Spawner("BraverexSpawner", robot, Vector3.zero, 0);

        GameObject braverexInterface = new GameObject("BraverexInterface");
        braverexInterface.AddComponent<BraverexSpawnerManager>();
    }

    public static GameObject Spawner(string name, GameObject robotPrefab, Vector3 position, float rotation)
    {
        GameObject spawner = new GameObject(name);
        spawner.transform.position = position;
        Transform rotationPivot = Child("RotationPivot", Child("PositionPivot", spawner.transform).transform).transform;
        rotationPivot.localEulerAngles = new Vector3(0, rotation, 0);
        spawner.AddComponent<BraverexSpawner>().RobotPrefab = robotPrefab;
        spawner.GetComponent<BraverexSpawner>().SpawnerModules = new List<ModuleConfig>(robotPrefab.GetComponent<BraverexFramework>().modulesConfig);
        return spawner;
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

        GameObject chassis = Box("body", robot.transform, new Vector3(0, 0.9f, 0), new Vector3(3, 1, 4));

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
            Module(ModuleEnum.RemoteRobModule)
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

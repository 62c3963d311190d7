/*
 * Drives the random layout controllers and other scene components on scenes assembled in code,
 * then checks positions, rotations, velocities, ids and activation after stepping. There are two
 * setups. Fresh resets the engine and leaves only the RandomSceneBehaviour preference, and
 * components then run under Engine.Step. Sim.Start, given the same key through Random, starts the
 * host's world with its spawned robot, which is reached through Spawner and Sim.Robot. Each layout
 * theory runs with the flag on and off, and the off case checks a fixed outcome. Every field a
 * controller reads is wired before the first step, since the assertions read that step's result.
 */
using System.Collections.Generic;
using System.Linq;
using Braverex.Modules;
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Braverex.Tests
{
    /// <summary>
    /// The random layouts of the standard worlds. Their scenes are assets not built here, so each
    /// controller runs on a scene built here that holds the objects it names; those that respawn the
    /// robot run in the host's world, beside its spawned robot.
    /// </summary>
    public class RandomLayoutTests
    {
        /// <summary>
        /// An empty scene, with the Options preference RandomSceneBehaviour on or off.
        /// </summary>
        internal static void Fresh(bool random)
        {
            // The value is discarded; only the read of Sim.Home matters, and it comes before
            // Engine.Reset.
            _ = Sim.Home;
            Engine.Reset();
            // Deleting every preference first means the random flag is the only key a test starts
            // with, so no setting from an earlier test carries over.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("RandomSceneBehaviour", random ? 1 : 0);
        }

        /// <summary>
        /// Uses the same key and 1/0 encoding as Fresh, but as a dictionary for Sim.Start, which
        /// starts the host's world rather than an empty scene.
        /// </summary>
        private static Dictionary<string, int> Random(bool random)
        {
            return new Dictionary<string, int> { { "RandomSceneBehaviour", random ? 1 : 0 } };
        }

        /// <summary>
        /// A flat visible area (a renderer without a collider).
        /// </summary>
        private static GameObject Area(string name, Vector3 center, Vector3 size)
        {
            return Program.Visual(name, null, center, size);
        }

        /// <summary>
        /// Only x and z are compared, with inclusive edges, so a point resting on or above a flat
        /// area counts as inside. The area must carry a Renderer, or reading its bounds throws.
        /// </summary>
        private static bool Inside(Vector3 p, GameObject area)
        {
            Bounds b = area.GetComponent<Renderer>().bounds;
            return p.x >= b.min.x && p.x <= b.max.x && p.z >= b.min.z && p.z <= b.max.z;
        }

        /// <summary>
        /// A bare marker object: a position plus a yaw about the vertical axis, with no renderer or
        /// collider.
        /// </summary>
        private static GameObject At(string name, Vector3 position, float yaw = 0)
        {
            GameObject go = new GameObject(name);
            go.transform.position = position;
            go.transform.eulerAngles = new Vector3(0, yaw, 0);
            return go;
        }

        /// <summary>
        /// Only meaningful after Sim.Start: GameObject.Find returns null when no BraverexInterface
        /// exists, and the chained GetComponent then throws.
        /// </summary>
        private static BraverexSpawner Spawner()
        {
            return GameObject.Find("BraverexInterface").GetComponent<BraverexSpawnerManager>().SceneSpawners[0];
        }

        /// <summary>
        /// Heights are left out, so only where a thing stands on the floor is checked. The 1e-3
        /// tolerance absorbs float drift, and the message shows actual, then expected.
        /// </summary>
        private static void AssertXZ(Vector3 expected, Vector3 actual)
        {
            Assert.True(Mathf.Abs(expected.x - actual.x) < 1e-3f && Mathf.Abs(expected.z - actual.z) < 1e-3f, $"{actual} at {expected}");
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ColorNavigationPutsEachCylinderInItsOwnAreaAndShufflesTheGoalPoses(bool random)
        {
            // The areas sit at x = -6, 0 and 6, each 4 wide, so they do not overlap and a point
            // can lie in at most one.
            Fresh(random);
            ColorNavigationRandomSceneController layout = new GameObject("Layout").AddComponent<ColorNavigationRandomSceneController>();
            layout.CylinderSpawners = Enumerable.Range(0, 3).Select(i => Area("Area" + i, new Vector3(i * 6 - 6, 0, 0), new Vector3(4, 0.1f, 4))).ToList();
            layout.Cylinders = Enumerable.Range(0, 2).Select(i => At("Cylinder" + i, new Vector3(i, 0.5f, -9))).ToList();
            layout.QRGoals = Enumerable.Range(0, 3).Select(i => At("Goal" + i, new Vector3(i * 3, 1, 8), i * 30)).ToList();
            // Poses are captured before the first step, so after compares the layout's result with
            // the values set here; the tuple element keeps the inferred name position.
            var poses = layout.QRGoals.Select(g => (g.transform.position, g.transform.eulerAngles.y)).ToList();
            Engine.Step();

            var after = layout.QRGoals.Select(g => (g.transform.position, g.transform.eulerAngles.y)).ToList();
            if (!random)
            {
                Assert.Equal(new Vector3(0, 0.5f, -9), layout.Cylinders[0].transform.position);
                Assert.Equal(poses, after);
                return;
            }
            // Single throws if a cylinder lies in no area or in two, so each cylinder maps to
            // exactly one area; the distinct count then shows that no two cylinders share one.
            List<GameObject> used = layout.Cylinders.Select(c => layout.CylinderSpawners.Single(a => Inside(c.transform.position, a))).ToList();
            Assert.Equal(used.Count, used.Distinct().Count());
            // An area centred at y 0 and 0.1 tall has its bottom at y -0.05, which is where every
            // cylinder is expected to land.
            Assert.All(layout.Cylinders, c => Assert.Equal(-0.05f, c.transform.position.y, 4));
            // Both lists are sorted by x and compared pose by pose, so each position must still
            // carry its original yaw. A shuffle may swap whole poses between goals but never split
            // a position from its angle.
            Assert.Equal(poses.OrderBy(p => p.position.x), after.OrderBy(p => p.position.x), new PoseClose());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BallTrackerMovesTheStillCylinderIntoTheAreaKeepingItsHeight(bool random)
        {
            Fresh(random);
            BallTrackerRandomSceneController layout = new GameObject("Layout").AddComponent<BallTrackerRandomSceneController>();
            // This area spans x 1 to 9 and z 3 to 7.
            layout.SpawnableArea = Area("Area", new Vector3(5, 0, 5), new Vector3(8, 0.1f, 4));
            layout.Cylinder = At("Cylinder", new Vector3(0, 0.5f, -8));
            Rigidbody cylinder = layout.Cylinder.AddComponent<Rigidbody>();
            cylinder.velocity = Vector3.right;
            // A child body with its own velocity checks that the stop reaches rigidbodies under
            // the cylinder too, not only the cylinder's own.
            Rigidbody ball = Program.Child("Ball", layout.Cylinder.transform).AddComponent<Rigidbody>();
            ball.velocity = Vector3.up;
            Engine.Step();

            Vector3 p = layout.Cylinder.transform.position;
            if (!random)
            {
                Assert.Equal(new Vector3(0, 0.5f, -8), p);
                Assert.Equal(Vector3.right, cylinder.velocity);
                return;
            }
            // The further along x, the nearer the middle of the depth: at x fraction t, z keeps t/2 of
            // the depth off each side.
            Bounds b = layout.SpawnableArea.GetComponent<Renderer>().bounds;
            Assert.InRange(p.x, b.min.x, b.max.x);
            // Worked example: at p.x = 5, t = (5 - 1) / 8 = 0.5, so margin = 0.5 / 2 × 4 = 1 and z
            // must lie between 4 and 6; the 1e-4 slack allows for float rounding at the bounds.
            float margin = (p.x - b.min.x) / b.size.x / 2 * b.size.z;
            Assert.InRange(p.z, b.min.z + margin - 1e-4f, b.max.z - margin + 1e-4f);
            Assert.Equal(0.5f, p.y);
            Assert.Equal(Vector3.zero, cylinder.velocity);
            Assert.Equal(Vector3.zero, ball.velocity);
            Assert.Equal(RigidbodyConstraints.None, cylinder.constraints);
            Assert.Equal(RigidbodyConstraints.None, ball.constraints);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BoxesArUcosRespawnsTheRobotByTheSouthWallAndPlacesABoxWithAnIdInEachArea(bool random)
        {
            Sim.Start(Random(random));
            // FloorScaler only names the walls here (arena scaling is not what runs).
            GameObject terrain = new GameObject("Terrain");
            FloorScaler walls = terrain.AddComponent<FloorScaler>();
            walls.enabled = false;
            walls.SouthWall = At("South", new Vector3(-9, 1, 0));
            walls.NorthWall = At("North", new Vector3(9, 1, 0));

            GameObject prefabs = new GameObject("BoxPrefabs");
            // The template lives under an inactive parent, so FindObjectsOfType, which skips
            // inactive objects, does not count it among the placed boxes later.
            prefabs.SetActive(false);
            GameObject box = Program.Box("box", prefabs.transform, Vector3.zero, Vector3.one * 0.5f);
            box.AddComponent<ArUcoConfigurator>();
            box.AddComponent<DetectableObject>();
            Program.Child("FaceFront", box.transform).AddComponent<Tag>();
            Program.Child("FaceBack", box.transform).AddComponent<Tag>();

            BoxesArUcosRandomScene layout = new GameObject("Layout").AddComponent<BoxesArUcosRandomScene>();
            layout.Terrain = terrain;
            layout.box = box;
            layout.ArUcos = Enumerable.Range(0, 3).Select(i => At("ArUco" + i, new Vector3(7, 1, i * 4 - 4))).ToList();
            layout.DeliveryZones = Enumerable.Range(0, 3).Select(i => At("Zone" + i, new Vector3(6, 0, i * 4 - 4))).ToList();
            for (int i = 0; i < 3; i++)
            {
                // Zone i accepts ids 2i and 2i + 1, so the three zones together cover ids 0 to 5,
                // the range the random case checks.
                layout.DeliveryZones[i].AddComponent<UnloadBoxZone>().ValidIds = new List<int> { 2 * i, 2 * i + 1 };
            }
            layout.SpawnableAreas = new List<GameObject>
            {
                Area("AreaA", new Vector3(-2, 0, -5), new Vector3(2, 0.1f, 2)),
                Area("AreaB", new Vector3(-2, 0, 5), new Vector3(2, 0.1f, 2))
            };
            // Read before any run so the expected z is the spawner's own. The robot must end at
            // that z with x at -5.5, which is 3.5 inside the south wall at x -9.
            Vector3 spawner = Spawner().transform.position;
            Sim.RunFor(0.1f);

            AssertXZ(new Vector3(-5.5f, 0, spawner.z), Sim.Robot().transform.position);
            // The x value 8.93 is 0.07 short of the north wall at x 9. The z values stay the set
            // -4, 0, 4, so the markers may be reordered but not moved off those rows.
            Assert.All(layout.ArUcos, a => Assert.Equal(8.93f, a.transform.position.x, 4));
            Assert.Equal(new[] { -4f, 0, 4 }, layout.ArUcos.Select(a => a.transform.position.z).OrderBy(z => z));
            for (int i = 0; i < 3; i++)
            {
                // Each delivery zone follows the marker with the same index, so its z matches that
                // marker's z.
                Assert.Equal(layout.ArUcos[i].transform.position.z, layout.DeliveryZones[i].transform.position.z);
            }

            ArUcoConfigurator[] boxes = Object.FindObjectsOfType<ArUcoConfigurator>();
            // Two areas give two boxes; the inactive template is not among them.
            Assert.Equal(2, boxes.Length);
            Assert.All(boxes, b => Assert.Same(GameObject.Find("InteractableObjects").transform, b.transform.parent));
            Assert.All(boxes, b => Assert.All(b.GetComponentsInChildren<Tag>(), t => Assert.Equal(b.TagId, t.GetId())));
            for (int i = 0; i < 2; i++)
            {
                GameObject area = layout.SpawnableAreas[i];
                // Each area is switched off after use, though its renderer bounds are still read
                // below.
                Assert.False(area.activeSelf);
                ArUcoConfigurator inArea = boxes.Single(b => Inside(b.transform.position, area));
                Bounds bounds = area.GetComponent<Renderer>().bounds;
                if (!random)
                {
                    // With the flag off, a box sits exactly at the area's centre, including y, and
                    // takes the area's index as its id. With it on, only the height is fixed, at
                    // the area's bottom of y -0.05.
                    Assert.Equal(bounds.center, inArea.transform.position);
                    Assert.Equal(i, inArea.TagId);
                }
                else
                {
                    Assert.Equal(bounds.min.y, inArea.transform.position.y);
                }
            }
            if (random)
            {
                // Two distinct ids within 0 to 5 means the random ids come from those the delivery
                // zones accept, without repeats.
                Assert.Equal(2, boxes.Select(b => b.TagId).Distinct().Count());
                Assert.All(boxes, b => Assert.InRange(b.TagId, 0, 5));
            }
        }

        /// <summary>
        /// A path block: the PositionPivot/RotationPivot/ScalePivot chain with a SpawnZone area on
        /// top.
        /// </summary>
        private static GameObject Block(string name, Vector3 position)
        {
            GameObject block = At(name, position);
            // The nesting must match the path that Zone looks up; scale (1, 0.2, 1) on ScalePivot
            // shrinks the child zone's height.
            Transform scale = Program.Child("ScalePivot", Program.Child("RotationPivot", Program.Child("PositionPivot", block.transform).transform).transform).transform;
            scale.localScale = new Vector3(1, 0.2f, 1);
            Program.Visual("SpawnZone", scale, Vector3.zero, new Vector3(0.8f, 1, 0.8f));
            return block;
        }

        /// <summary>
        /// Transform.Find returns null if any name in the chain differs, and .gameObject then
        /// throws.
        /// </summary>
        private static GameObject Zone(GameObject block)
        {
            return block.transform.Find("PositionPivot/RotationPivot/ScalePivot/SpawnZone").gameObject;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AvoidFallingBuildsAThreeBlockPathAndRespawnsTheRobotBehindTheFirst(bool random)
        {
            Sim.Start(Random(random));
            BraverexSpawner spawner = Spawner();
            // The spawner is tagged before the step; its transform after the step is what the
            // assertions treat as the respawn point.
            spawner.gameObject.tag = "Spawner";
            GameObject camera = GameObject.FindGameObjectWithTag("MainCamera");
            CameraMotorV3 motor = camera.GetComponent<CameraMotorV3>();

            AvoidFallingRandomSceneController layout = new GameObject("Layout").AddComponent<AvoidFallingRandomSceneController>();
            layout.MinimumSegmentWidth = 2;
            layout.MaximumSegmentWidth = 4;
            layout.MinimumSegmentLength = 4;
            layout.MaximumSegmentLength = 8;
            layout.Block1 = Block("Block1", new Vector3(0, 0, 8));
            layout.Block2 = Block("Block2", Vector3.zero);
            layout.Block3 = Block("Block3", new Vector3(0, 0, -8));
            layout.Block2Items = new List<GameObject> { At("Item2a", new Vector3(0, 0.5f, 20)), At("Item2b", new Vector3(1, 0.5f, 20)) };
            layout.Block3Items = new List<GameObject> { At("Item3a", new Vector3(2, 0.5f, 20)) };
            layout.Cylinders = Enumerable.Range(0, 3).Select(i => At("Cylinder" + i, new Vector3(i, 0.5f, 22))).ToList();
            // Goal is a child of Block3, so its zone and light move with that block, and their
            // local z values can be compared directly.
            GameObject goal = Program.Child("Goal", layout.Block3.transform);
            layout.GoalZone = Program.Child("GoalZone", goal.transform);
            layout.GoalLight = Program.Child("GoalLight", goal.transform);
            layout.GoalLight.transform.localPosition = new Vector3(0, 3, 0);
            layout.GoalLight.AddComponent<Light>();
            Engine.Step();

            Transform s = spawner.transform;
            // The light range is 1.2 times the distance from the goal light to the spawner; for
            // example, a distance of 10 gives a range of 12.
            Assert.Equal(1.2f * Vector3.Distance(layout.GoalLight.transform.position, s.position), layout.GoalLight.GetComponent<Light>().range, 4);
            Assert.Equal(s.position, motor.TargetLookAt);
            // Repeat wraps the sum into 0 to 360: a spawner yaw of 330 gives 375, which wraps to
            // 15.
            Assert.Equal(Mathf.Repeat(s.eulerAngles.y + 45, 360), camera.transform.eulerAngles.y, 3);
            if (!random)
            {
                Assert.Equal(new Vector3(0, 0, 8), layout.Block1.transform.position);
                AssertXZ(s.position, Sim.Robot().transform.position);
                return;
            }

            float yaw1 = layout.Block1.transform.eulerAngles.y, yaw3 = layout.Block3.transform.eulerAngles.y;
            // Round absorbs float noise in eulerAngles, so 89.9998 counts as 90.
            Assert.Contains(Mathf.Round(yaw1), new[] { 0f, 90, 180 });
            Assert.Contains(Mathf.Round(yaw3), new[] { 0f, 90, 180 });
            // Block1 and Block3 may each turn, but not both by 90.
            Assert.False(Mathf.Round(yaw1) == 90 && Mathf.Round(yaw3) == 90);
            // The spawner faces 90 degrees round from Block1.
            Assert.Equal(Mathf.Repeat(yaw1 + 90, 360), s.eulerAngles.y, 3);
            float length1 = layout.Block1.transform.Find("PositionPivot/RotationPivot/ScalePivot").localScale.x;
            // The spawner stands behind Block1 along its own forward, at 0.75 of Block1's length,
            // which is the x scale of its ScalePivot; a length of 4 puts it 3 back from the
            // block's centre.
            AssertXZ(layout.Block1.transform.position - s.forward * length1 * 0.75f, s.position);
            AssertXZ(s.position, Sim.Robot().transform.position);
            Assert.Equal(s.eulerAngles.y, Sim.Robot().transform.eulerAngles.y, 3);

            // Items are checked against the zone of the block before the one they are named for:
            // Block2 items on Block1, and Block3 items on Block2.
            Assert.All(layout.Block2Items, item => Assert.True(Inside(item.transform.position, Zone(layout.Block1))));
            Assert.All(layout.Block3Items, item => Assert.True(Inside(item.transform.position, Zone(layout.Block2))));
            Assert.All(layout.Cylinders, c => Assert.True(Inside(c.transform.position, Zone(layout.Block1)) || Inside(c.transform.position, Zone(layout.Block2))));
            float goalZ = layout.GoalZone.transform.localPosition.z;
            // The goal zone shifts only a little along its block, within ±0.3 local units, and the
            // light takes the same local z.
            Assert.InRange(goalZ, -0.3f, 0.3f);
            Assert.Equal(goalZ, layout.GoalLight.transform.localPosition.z);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RandomRobotCityTurnsOnTheDummyRobotOrElseTheRealSpawner(bool random)
        {
            Fresh(random);
            GameObject dummy = new GameObject("DummyRobot");
            // Both targets start inactive, so the assertions show which one the controller
            // switched on.
            dummy.SetActive(false);
            GameObject spawner = new GameObject("ActiveRobotSpawner");
            spawner.SetActive(false);
            GameObject city = new GameObject("City");
            // The city stays inactive while the fields are set, so the controller can only act
            // once both references exist; SetActive(true) then runs it at once, without a step.
            city.SetActive(false);
            RandomRobotCityController controller = city.AddComponent<RandomRobotCityController>();
            controller.DummyRobot = dummy;
            controller.ActiveRobotSpawner = spawner;
            city.SetActive(true);
            Assert.Equal(random, dummy.activeSelf);
            Assert.Equal(!random, spawner.activeSelf);
        }

        private sealed class PoseClose : IEqualityComparer<(Vector3, float)>
        {
            /// <summary>
            /// The angle difference is wrapped into -180 to 180. For example, 359.9995 against 0
            /// gives Repeat(539.9995, 360) - 180 = -0.0005, which is within 1e-3, so the poses are
            /// equal.
            /// </summary>
            public bool Equals((Vector3, float) a, (Vector3, float) b) => a.Item1 == b.Item1 && Mathf.Abs(Mathf.Repeat(a.Item2 - b.Item2 + 180, 360) - 180) < 1e-3f;
            /// <summary>
            /// A constant hash puts every pose in one bucket, so any hash-based use falls back to
            /// Equals, which handles the wrapped angles.
            /// </summary>
            public int GetHashCode((Vector3, float) p) => 0;
        }
    }

    /// <summary>
    /// The remaining scene components, each on a scene built here that holds what it names.
    /// </summary>
    public class ComponentTests
    {
        /// <summary>
        /// Each step is a fixed 1/60 s, so 60 frames are one simulated second.
        /// </summary>
        private static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Engine.Step(1f / 60);
            }
        }

        [Fact]
        public void VehicleKeysSpeedUpItsWheelsToDriveOnTheGroundAndTurn()
        {
            RandomLayoutTests.Fresh(false);
            // A box centred at y -0.5 and 1 tall puts the ground's top at y 0.
            Program.Box("Ground", null, new Vector3(0, -0.5f, 0), new Vector3(20, 1, 20));
            GameObject car = new GameObject("Car");
            car.transform.position = new Vector3(0, 2, 0);
            VehicleController vehicle = car.AddComponent<VehicleController>();
            vehicle.LeftWheel = Program.Child("LeftWheel", car.transform);
            vehicle.LeftWheel.transform.localPosition = new Vector3(-1, 0, 0);
            vehicle.RightWheel = Program.Child("RightWheel", car.transform);
            vehicle.RightWheel.transform.localPosition = new Vector3(1, 0, 0);
            vehicle.Slider = Program.Child("Slider", car.transform);
            vehicle.Slider.transform.localPosition = new Vector3(0, 0, -1);
            vehicle.wheelRadius = 0.5f;
            vehicle.VehicleHeight = 0.5f;
            // The finally block resets input so the held keys cannot leak into later tests, even
            // if an assertion fails.
            try
            {
                Input.SetKey(KeyCode.Q, true);
                Input.SetKey(KeyCode.E, true);
                Frames(60);
                // Holding Q and E together for one second brings both wheels to 10 and drives the
                // car straight. It moves 0.2 to 0.3 along z, does not drift in x, and rests at
                // VehicleHeight 0.5 above the ground.
                Assert.Equal(10, vehicle.leftWheelSpeed, 3);
                Assert.Equal(vehicle.leftWheelSpeed, vehicle.rightWheelSpeed);
                Vector3 p = car.transform.position;
                Assert.InRange(p.z, 0.2f, 0.3f);
                Assert.Equal(0, p.x, 4);
                Assert.Equal(0.5f, p.y, 4);

                Input.SetKey(KeyCode.E, false);
                Frames(60);
                // With E released, the right wheel slows and the car turns to a yaw of 3 to 90
                // degrees.
                Assert.True(vehicle.rightWheelSpeed < vehicle.leftWheelSpeed);
                Assert.InRange(car.transform.eulerAngles.y, 3, 90);
            }
            finally
            {
                Input.ResetState();
            }
        }

        [Fact]
        public void WheelRotatorDrivesStraightOnEqualPowerAndSpinsInPlaceOnOpposite()
        {
            RandomLayoutTests.Fresh(false);
            GameObject body = new GameObject("Body");
            WheelRotator rotator = body.AddComponent<WheelRotator>();
            rotator.LeftWheel = Program.Child("LeftWheel", body.transform);
            rotator.LeftWheel.transform.localPosition = new Vector3(-1, 0, 0);
            rotator.RightWheel = Program.Child("RightWheel", body.transform);
            rotator.RightWheel.transform.localPosition = new Vector3(1, 0, 0);
            rotator.LeftWheelVisual = new GameObject("LeftVisual");
            rotator.RightWheelVisual = new GameObject("RightVisual");
            rotator.LeftWheelPW = rotator.RightWheelPW = 50;
            Frames(60);
            // After 60 frames, which is one second, the distance travelled along z equals the
            // per-second speed derived from power 50 and the 0.8 factor.
            float speed = WheelRotator.CalculateSpeedFromRPM(WheelRotator.CalculateRPMFromPW(50, 0, 1), 0.8f);
            Assert.Equal(speed, body.transform.position.z, 3);
            Assert.Equal(rotator.RightWheel.transform.position, rotator.RightWheelVisual.transform.position);

            Vector3 before = body.transform.position;
            rotator.RightWheelPW = -50;
            Frames(30);
            // Opposite powers turn the body without moving it, within 1e-3, and the visuals keep
            // copying the wheels' position and rotation.
            Assert.True(Vector3.Distance(before, body.transform.position) < 1e-3f);
            Assert.InRange(body.transform.eulerAngles.y, 1, 180);
            Assert.Equal(rotator.LeftWheel.transform.rotation, rotator.LeftWheelVisual.transform.rotation);
        }

        [Fact]
        public void FollowPathSequenceKeepsItsPointChildrenInOrderAsTheyChange()
        {
            RandomLayoutTests.Fresh(false);
            GameObject path = new GameObject("Path");
            GameObject first = Program.Child("P0", path.transform);
            first.AddComponent<FollowPathPoint>();
            // A child without FollowPathPoint is skipped, so only P0 and P1 appear, in child
            // order.
            Program.Child("NotAPoint", path.transform);
            Program.Child("P1", path.transform).AddComponent<FollowPathPoint>();
            FollowPathSequence sequence = path.AddComponent<FollowPathSequence>();
            Assert.Equal(new[] { "P0", "P1" }, sequence.PathPoints.Select(p => p.name));

            Program.Child("P2", path.transform).AddComponent<FollowPathPoint>();
            // Destroy takes effect at the end of the frame, so two frames pass before the list is
            // read again.
            Object.Destroy(first);
            Frames(2);
            Assert.Equal(new[] { "P1", "P2" }, sequence.PathPoints.Select(p => p.name));
        }

        [Fact]
        public void BallStartsAtARandomSpeedAndBouncesOffWallsOnly()
        {
            RandomLayoutTests.Fresh(false);
            GameObject ball = new GameObject("Ball");
            ball.transform.position = new Vector3(0, 1, 0);
            ball.AddComponent<SphereCollider>().radius = 0.5f;
            Rigidbody body = ball.AddComponent<Rigidbody>();
            ball.AddComponent<BallForce>();
            // One frame lets BallForce give the ball its random start speed, which is no more than
            // 5.
            Frames(1);
            Vector3 start = body.velocity;
            Assert.InRange(start.magnitude, 0, 5);

            // The wall spans x 0.4 to 1.4, so it already overlaps the ball of radius 0.5 at the
            // origin; only the wall carries the WallsAndFloors tag.
            Program.Box("Wall", null, new Vector3(0.9f, 1, 0), new Vector3(1, 4, 4)).tag = "WallsAndFloors";
            // The crate spans z -1.4 to -0.4 and overlaps the ball too, but it is untagged.
            Program.Box("Crate", null, new Vector3(0, 1, -0.9f), new Vector3(1, 1, 1));
            Frames(3);
            Vector3 push = body.velocity - start;
            // The whole change in velocity is (-5, 0, 0): a push straight away from the wall, and
            // none from the crate.
            Assert.True(Vector3.Distance(new Vector3(-5, 0, 0), push) < 1e-3f, "pushed by " + push);
        }

        [Fact]
        public void MenuRobotGlancesAroundUntilItsProgramMovesTheHead()
        {
            Sim.Start();
            GameObject robot = Sim.Robot();
            PanTiltController head = robot.GetComponent<PanTiltController>();
            // The interval counts seconds, whatever its name says.
            robot.AddComponent<MenuBraverexController>().movementIntervalMs = 0;
            // The pan starts at 180. Within 2 seconds it must move away from 180, while staying
            // within 35 degrees of it.
            Assert.True(Sim.RunUntil(() => head.GetPanPosition() != 180, 2), "glanced");
            Assert.InRange(head.GetPanPosition(), 180 - 35, 180 + 35);

            using Client client = new Client();
            // A MOVEPAN command sets the pan to 200. The using declaration disposes the client at
            // the end of the test.
            client.Send("MOVEPAN", new { pos = 200, speed = 100 });
            Assert.True(Sim.RunUntil(() => head.GetPanPosition() == 200, 3), "turned as told");
            // One more second at 200 shows that the glancing stopped once the program moved the
            // head.
            Sim.RunFor(1);
            Assert.Equal(200, head.GetPanPosition());
        }

        [Fact]
        public void ObjectDetectorKeepsWhatIsInRangeAndFindsTheNearestSign()
        {
            RandomLayoutTests.Fresh(false);
            // The robot sits under SpawnedRobots with the BraverexAgent tag. Each sign sits under
            // InteractableObjects with the Interactable tag, and its QRInfo is on a child plate.
            GameObject robot = Program.Child("Robot", new GameObject("SpawnedRobots").transform);
            robot.tag = "BraverexAgent";
            robot.transform.position = new Vector3(0, 0, 5);
            Transform objects = new GameObject("InteractableObjects").transform;
            QRInfo[] signs = new QRInfo[2];
            for (int i = 0; i < 2; i++)
            {
                GameObject sign = Program.Child("Sign" + i, objects);
                sign.tag = "Interactable";
                sign.transform.position = new Vector3(i + 1, 0, 0);
                signs[i] = Program.Child("Plate", sign.transform).AddComponent<QRInfo>();
            }
            SlowBraverexObjectDetector detector = new GameObject("Detector").AddComponent<SlowBraverexObjectDetector>();
            detector.DetectionRadius = 3;
            // The detector sits at the origin with radius 3. The robot at z 5 is out of range, and
            // sign 0 at distance 1 is nearer than sign 1 at distance 2.
            Frames(1);
            Assert.False(detector.IsBraverexInRange());
            Assert.Same(signs[0], detector.ClosestSpeedSignValue());

            robot.transform.position = new Vector3(0, 0, 2);
            // Moving the robot to z 2 brings it into range, and moving sign 0 to z -4 takes it
            // out, so sign 1 at distance 2 becomes the nearest.
            signs[0].transform.parent.position = new Vector3(0, 0, -4);
            Frames(1);
            Assert.True(detector.IsBraverexInRange());
            Assert.Same(signs[1], detector.ClosestSpeedSignValue());
            // The objects in range are the tagged parents, not the plates; the names are sorted so
            // the check does not depend on list order.
            Assert.Equal(new[] { "Robot", "Sign1" }, detector.ObjectsInRange.Select(o => o.name).OrderBy(n => n));
        }
    }
}

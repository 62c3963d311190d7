/*
 * Plays world files in the host's custom-world scene and checks both the scene it builds and the
 * file it writes back. Play writes the JSON into the shared worlds folder and starts the simulator
 * on that path. The tests then find built elements by name, read the rewritten file, or drive
 * robots by sending MOVE commands through Client connections and waiting on Sim.RunUntil. Most
 * tests play the Arena text under the file name Arena, overwriting it each time; variants get
 * their own names (Old, Broken) so that they never replace it. The fresh-world test instead
 * deletes its Fresh files and starts with no world path.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Braverex.Modules;
using Braverex.Simulator;
using Braverex.Simulator.Scenes.Custom;
using Braverex.Simulator.Scenes.Objects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Braverex.Tests
{
    /// <summary>
    /// The host's custom-world scene playing world files.
    /// </summary>
    public class CustomWorldTests
    {
        /// <summary>
        /// This is the same folder EditorTests uses. Play writes here, and the fresh-world test
        /// expects its Fresh files to appear here.
        /// </summary>
        private static readonly string WorldsFolder = Path.Combine(Sim.Home, "Documents", "BraverexSimPRO", "CustomWorlds");

        /// <summary>
        /// A world with walls, a QR code, a tag, a red block, the three zones and two spawners.
        /// </summary>
        private const string Arena = @"{
  ""Version"": 9, ""FloorType"": ""GRID"", ""FloorSize"": [20, 20],
  ""TerrainElements"": [{ ""Id"": ""WALL"", ""Coords"": [4, 6, 0, 6], ""Tier"": 0, ""Height"": 1, ""Rotation"": 0 }],
  ""WorldObjectElements"": [
    { ""Id"": ""QR"", ""Name"": ""Goal"", ""PropertyValue"": ""HELLO"", ""Coords"": [0, 8], ""Tier"": 0, ""Rotation"": 180 },
    { ""Id"": ""TAG"", ""PropertyValue"": ""7"", ""Coords"": [2, 8], ""Tier"": 1, ""Rotation"": 90 },
    { ""Id"": ""BLOCK"", ""Material"": ""RED"", ""Coords"": [-2, 3], ""Tier"": 0, ""Rotation"": 0 },
    { ""Id"": ""SIGN"", ""PropertyValue"": ""CRUCE_DERECHA_TAG"", ""Coords"": [6, 8], ""Tier"": 0, ""Rotation"": 0 }
  ],
  ""SpawnerElements"": [
    { ""Id"": ""SPAWNER"", ""Coords"": [-5, -5], ""Tier"": 0, ""Rotation"": 0, ""Robot"": null, ""Modules"": [] },
    { ""Id"": ""SPAWNER"", ""Coords"": [5, -5], ""Tier"": 0, ""Rotation"": 90, ""Robot"": ""AGV"", ""Modules"": [4] }
  ],
  ""SpecialZoneElements"": [
    { ""Id"": ""FINALZONE"", ""PropertyValue"": ""FINALPOSITION"", ""Visible"": true, ""Coords"": [-3, -8, -8, -3], ""Tier"": 0, ""Rotation"": 0 },
    { ""Id"": ""SPAWNZONE"", ""PropertyValue"": ""BLOCK|GREEN"", ""Visible"": true, ""Coords"": [9, 0, 8, 1], ""Tier"": 0, ""Rotation"": 0 },
    { ""Id"": ""LOADZONE"", ""PropertyValue"": ""LOAD"", ""Visible"": true, ""Coords"": [9, -9, 8, -8], ""Tier"": 0, ""Rotation"": 0 }
  ]
}";

        /// <summary>
        /// Writes the world to a file and plays it as `dotnet run --project host -- PATH` does.
        /// </summary>
        public static string Play(string world, string name = "Arena")
        {
            // The folder is created first because File.WriteAllText throws
            // DirectoryNotFoundException when the folder is missing.
            Directory.CreateDirectory(WorldsFolder);
            string path = Path.Combine(WorldsFolder, name + ".json");
            // Any earlier file of the same name is replaced, so each call starts from the given
            // text rather than from what an earlier run saved.
            File.WriteAllText(path, world);
            Sim.Start(world: path);
            // Callers read this path back to see what the host saved over the written text.
            return path;
        }

        private static Transform Element(string name)
        {
            // Elements are matched by their GameObject name. The tests use the file's Name where
            // one is given (Goal) and the Id otherwise (TAG, BLOCK). First throws when nothing
            // matches, which fails the test.
            return Object.FindObjectsOfType<CustomWorldObjectData>().First(d => d.transform.name == name).transform;
        }

        /// <summary>
        /// Checks placement from file coordinates: Coords [0, 8] at tier 0 is expected at (0, 0, 8)
        /// and [2, 8] at tier 1 at (2, 1, 8), so the tier becomes the height. The 180 rotation sits
        /// on the RotationPivot child. Vectors here are compared exactly, because xUnit uses
        /// Vector3.Equals and not the tolerant ==.
        /// </summary>
        [Fact]
        public void WorldFileBuildsEveryElementAndTwoRobotsAreDriven()
        {
            Play(Arena);
            Transform qr = Element("Goal");
            Assert.Equal(new Vector3(0, 0, 8), qr.position);
            // The last argument is the decimal precision, so the angle need only match to three
            // places.
            Assert.Equal(180, qr.Find("PositionPivot/RotationPivot").eulerAngles.y, 3);
            Assert.Equal("HELLO", qr.GetComponentInChildren<QRInfo>().IdString);
            Transform tag = Element("TAG");
            Assert.Equal(new Vector3(2, 1, 8), tag.position);
            Assert.Equal(7, tag.GetComponentInChildren<Tag>().GetId());
            // The RED material is expected to render as exactly this 8-bit colour.
            Assert.Equal(new Color32(192, 23, 42, 255), (Color32)Element("BLOCK").GetComponentInChildren<Renderer>().material.color);
            // The wall covers its cells: x 0 to 4 and z 6, one unit high.
            Bounds wall = Object.FindObjectsOfType<CustomWorldObjectData>().First(d => d.ObjectName == "WALL").GetComponentInChildren<Renderer>().bounds;
            // The maximum lies one past the last column and row, because each cell is a unit
            // square.
            Assert.Equal(new Vector3(0, 0, 6), wall.min);
            Assert.Equal(new Vector3(5, 1, 7), wall.max);

            using Client first = new Client(40404);
            using Client second = new Client(40414);
            // Ports 40404 and 40414 are expected to reach the first and second robot. Both
            // commands go out before the start positions are read and before RunUntil steps the
            // simulation.
            first.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            second.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            Vector3 start0 = Sim.Robot(0).transform.position, start1 = Sim.Robot(1).transform.position;
            // Robot 0 comes from the spawner with rotation 0 and is expected to gain z. Robot 1
            // comes from the spawner turned 90 and is expected to gain x. Each must move more than
            // 0.2 from where it stood.
            Assert.True(Sim.RunUntil(() => Sim.Robot(0).transform.position.z > start0.z + 0.2f && Sim.Robot(1).transform.position.x > start1.x + 0.2f));
        }

        /// <summary>
        /// The second spawner names the AGV robot and lists one module, which the round-trip test
        /// reads back as EmotionModule. The first spawner names no robot and no modules, so robot 0
        /// must lack EmotionModule.
        /// </summary>
        [Fact]
        public void SpawnerWithFixedRobotAndOptionalModulesSpawnsThem()
        {
            Play(Arena);
            GameObject agv = Sim.Robot(1);
            Assert.Equal(BraverexSimContext.RobotTypes.AGV, agv.GetComponent<BraverexFramework>().RobotType);
            Assert.NotNull(agv.GetComponent<AGVRob>());
            Assert.NotNull(agv.GetComponent<EmotionModule>());
            Assert.Null(Sim.Robot(0).GetComponent<EmotionModule>());
        }

        /// <summary>
        /// A version 3 file keeps its spawner among WorldObjectElements. After loading, the file on
        /// disk is expected at CURRENT_EDITOR_VERSION, with that spawner moved to SpawnerElements,
        /// keeping Coords [1, 2] and Rotation 90, and a robot still spawned from it.
        /// </summary>
        [Fact]
        public void LoadingSavesTheWorldBackAndMovesOldSpawners()
        {
            string old = "{\"Version\":3,\"FloorSize\":[10,10],\"TerrainElements\":[],\"SpawnerElements\":[],\"SpecialZoneElements\":[]," +
                "\"WorldObjectElements\":[{\"Id\":\"SPAWNER\",\"Coords\":[1,2],\"Tier\":0,\"Rotation\":90}]}";
            string path = Play(old, "Old");
            JObject saved = JObject.Parse(File.ReadAllText(path));
            Assert.Equal(CustomWorldManager.CURRENT_EDITOR_VERSION, (int)saved["Version"]);
            Assert.Empty(saved["WorldObjectElements"]);
            Assert.Equal(new[] { 1, 2 }, saved["SpawnerElements"][0]["Coords"].ToObject<int[]>());
            Assert.Equal(90, (int)saved["SpawnerElements"][0]["Rotation"]);
            Assert.NotNull(Sim.Robot(0));
        }

        /// <summary>
        /// Deleting every Fresh file first leaves both names free. The first start is then expected
        /// to create Fresh.json, and the second, finding that name taken, Fresh_01.json.
        /// </summary>
        [Fact]
        public void WithoutAFileANewWorldIsMadeFromTheTemplateUnderAFreeName()
        {
            // When the folder does not exist yet, GetFiles would throw, so the loop gets an empty
            // array instead.
            foreach (string file in Directory.Exists(WorldsFolder) ? Directory.GetFiles(WorldsFolder, "Fresh*") : new string[0])
            {
                File.Delete(file);
            }
            for (int i = 0; i < 2; i++)
            {
                BraverexSimContext.EditorWorldName = "Fresh";
                Sim.Start();
            }
            Assert.True(File.Exists(Path.Combine(WorldsFolder, "Fresh.json")));
            Assert.True(File.Exists(Path.Combine(WorldsFolder, "Fresh_01.json")));
            Assert.NotNull(Sim.Robot(0).GetComponent<BraverexFramework>());
        }

        /// <summary>
        /// The SPAWNZONE value BLOCK|GREEN over Coords [9, 0, 8, 1] is expected to add a block with
        /// x between 8 and 10; it is told apart from the file's own BLOCK by its different
        /// GameObject name. The FINALZONE square [-3, -8, -8, -3] contains spawner [-5, -5], so
        /// robot 0 should register inside within a limit of 2 and leave after driving backwards at
        /// full speed.
        /// </summary>
        [Fact]
        public void SpawnZonePlacesAnObjectAndFinalZoneNoticesTheRobot()
        {
            Play(Arena);
            GameObject spawned = GameObject.Find("InteractableObjects").GetComponentsInChildren<CustomWorldObjectData>()
                .First(d => d.ObjectName == "BLOCK" && d.transform.name != "BLOCK").gameObject;
            Assert.InRange(spawned.transform.position.x, 8, 10);
            FinalPositionZone zone = Object.FindObjectOfType<FinalPositionZone>();
            Assert.True(Sim.RunUntil(() => zone.RobotsInsideZone.Contains(Sim.Robot(0)), 2));
            using Client client = new Client();
            client.Send("MOVE", new { lspeed = -100, rspeed = -100, time = 1.5 });
            Assert.True(Sim.RunUntil(() => !zone.RobotsInsideZone.Contains(Sim.Robot(0)), 5));
        }

        [Fact]
        public void UnknownPrefabKeyIsReportedInTheLog()
        {
            List<string> errors = new List<string>();
            // Only Error and Exception entries are kept; the assertion needs one whose text names
            // the unknown key.
            Application.LogCallback listener = (text, trace, type) =>
            {
                if (type == LogType.Exception || type == LogType.Error)
                {
                    errors.Add(text);
                }
            };
            Application.logMessageReceived += listener;
            try
            {
                // The Id BLOCK appears once in Arena, so the replacement turns only the red block
                // into an unknown key. The name Broken leaves the Arena file intact.
                Play(Arena.Replace("\"Id\": \"BLOCK\"", "\"Id\": \"NOSUCHTHING\""), "Broken");
            }
            finally
            {
                // The listener is removed in finally so it does not stay attached to the static
                // event for later tests, even when Play throws.
                Application.logMessageReceived -= listener;
            }
            Assert.Contains(errors, e => e.Contains("NOSUCHTHING"));
        }

        /// <summary>
        /// Compares the saved file with the Arena text, one element kind at a time.
        /// </summary>
        [Fact]
        public void EveryElementKindRoundTripsThroughTheSaveFile()
        {
            string path = Play(Arena);
            WorldData saved = JsonConvert.DeserializeObject<WorldData>(File.ReadAllText(path));
            WorldData written = JsonConvert.DeserializeObject<WorldData>(Arena);
            // Each PropertyValue sequence is serialised to a single JSON string, so order and
            // nulls (the block has none) are compared together.
            Assert.Equal(JsonConvert.SerializeObject(written.WorldObjectElements.Select(o => o.PropertyValue)), JsonConvert.SerializeObject(saved.WorldObjectElements.Select(o => o.PropertyValue)));
            Assert.Equal(written.TerrainElements[0].Coords, saved.TerrainElements[0].Coords);
            Assert.Equal(written.SpecialZoneElements.Select(z => z.Id), saved.SpecialZoneElements.Select(z => z.Id));
            Assert.Equal("AGV", saved.SpawnerElements[1].Robot);
            // The single module of the AGV spawner must read back as EmotionModule.
            Assert.Equal(new List<BraverexSimContext.ModuleEnum> { BraverexSimContext.ModuleEnum.EmotionModule }, saved.SpawnerElements[1].Modules);
        }

        /// <summary>
        /// The value CRUCE_DERECHA_TAG is expected to split at its last underscore into the sign
        /// CRUCE_DERECHA and the plate type TAG. The sign's tag is expected to carry that sign's
        /// enum value as its id.
        /// </summary>
        [Fact]
        public void RoadSignNamesWithUnderscoresLoad()
        {
            Play(Arena);
            RoadSignData sign = Object.FindObjectOfType<RoadSignData>();
            Assert.Equal(RoadSignData.SignType.CRUCE_DERECHA, sign.Plate);
            Assert.Equal(RoadSignData.SignPlateType.TAG, sign.PlateType);
            Assert.Equal((int)RoadSignData.SignType.CRUCE_DERECHA, sign.SignTag.GetComponent<Tag>().GetId());
        }
    }
}

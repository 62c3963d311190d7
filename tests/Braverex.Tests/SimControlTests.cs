/*
 * Tests the simulator-control socket (port 50505, password "REMOTE-SIM") together with the robot
 * sockets and the in-world keys and buttons, all on the Depot world. Each test calls Start to play
 * the world and get a signed-in simulator client. Robot clients on port 40414 drive Sim.Robot(1),
 * the robot spawned at (-8, -8). Waits run real-time frames through Sim, and WaitFor takes out
 * only the message it matched, so later checks can still see the others.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Braverex.Modules;
using Braverex.Simulator.Modules;
using Braverex.Simulator.UI;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Braverex.Tests
{
    /// <summary>
    /// The simulator-control socket and the in-world controls of a played world.
    /// </summary>
    public class SimControlTests
    {
        /// <summary>
        /// Two robots (an AGV and a Default), a load zone and an unload zone for boxes, and two
        /// blocks of the same name.
        /// </summary>
        private const string Depot = @"{
  ""Version"": 9, ""FloorType"": ""GRID"", ""FloorSize"": [30, 30],
  ""TerrainElements"": [],
  ""WorldObjectElements"": [
    { ""Id"": ""BLOCK"", ""Name"": ""Crate"", ""Coords"": [5, 5], ""Tier"": 0, ""Rotation"": 0 },
    { ""Id"": ""BLOCK"", ""Name"": ""Crate"", ""Coords"": [7, 5], ""Tier"": 0, ""Rotation"": 0 }
  ],
  ""SpawnerElements"": [
    { ""Id"": ""SPAWNER"", ""Coords"": [0, 0], ""Tier"": 0, ""Rotation"": 0, ""Robot"": ""AGV"", ""Modules"": [9] },
    { ""Id"": ""SPAWNER"", ""Coords"": [-8, -8], ""Tier"": 0, ""Rotation"": 0, ""Robot"": ""Default"", ""Modules"": [9] }
  ],
  ""SpecialZoneElements"": [
    { ""Id"": ""LOADZONE"", ""PropertyValue"": ""LOAD"", ""Visible"": true, ""Coords"": [3, -3, -3, 3], ""Tier"": 0, ""Rotation"": 0 },
    { ""Id"": ""LOADZONE"", ""PropertyValue"": ""UNLOAD"", ""Visible"": true, ""Coords"": [3, 7, -3, 13], ""Tier"": 0, ""Rotation"": 0 }
  ]
}";

        /// <summary>
        /// Hands the world text to CustomWorldTests.Play, then connects to the simulator socket.
        /// The Client constructor sends the password and runs frames, so the returned client is
        /// already signed in.
        /// </summary>
        private static Client Start()
        {
            CustomWorldTests.Play(Depot, "Depot");
            return new Client(50505, "REMOTE-SIM");
        }

        /// <summary>
        /// Status values arrive as strings and are parsed with the invariant culture, so "-200.5"
        /// reads the same on any machine. A missing key gives null, which float.Parse rejects by
        /// throwing.
        /// </summary>
        private static float Value(JObject status, string key)
        {
            return float.Parse((string)status["Value"][key], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The key is held for a 0.05 s run and then released for another, so the next Press starts
        /// from a released key.
        /// </summary>
        private static void Press(KeyCode key)
        {
            Input.SetKey(key, true);
            Sim.RunFor(0.05f);
            Input.SetKey(key, false);
            Sim.RunFor(0.05f);
        }

        /// <summary>
        /// Invokes the button's handler directly, without pointer events. GameObject.Find skips
        /// inactive objects, so a hidden button throws here. The short run lets the click's effects
        /// happen before the caller checks them.
        /// </summary>
        private static void Click(string button)
        {
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/" + button).GetComponent<Button>().onClick.Invoke();
            Sim.RunFor(0.05f);
        }

        [Fact]
        public void SimSocketTakesItsPasswordAndRefusesAWrongOne()
        {
            using Client sim = Start();
            // A first SIM-LOCATION shows the password was accepted and statuses are flowing.
            Assert.NotNull(sim.WaitFor("SIM-LOCATION"));
            using Client wrong = new Client(50505, "nope");
            Assert.NotNull(wrong.WaitFor("ERROR", m => (string)m["Value"]["error"] == "Incorrect password"));
            Assert.NotNull(wrong.WaitFor("DIE"));
            // WaitFor left every unmatched message in Received, so any location status the refused
            // client got would still be found here.
            Assert.DoesNotContain(wrong.Received, m => (string)m["Name"] == "SIM-LOCATION");
        }

        [Fact]
        public void SimLocationSetPutsTheRobotThereAndItDrivesOnFromThere()
        {
            using Client sim = Start();
            // Socket positions are world units times 100: X 300, Z -200 is world (3, -2), as the
            // later checks on x > 3.2 and z = -2 show. Sending "{}" as the rotation leaves it
            // unchanged, so ry stays at 0.
            sim.Send("SIM-LOCATION-SET", new { id = 1, position = new { X = 300, Y = 10, Z = -200 }, rotation = "{}" });
            JObject there = sim.WaitFor("SIM-LOCATION", m => (string)m["Value"]["id"] == "1" && Value(m, "tx") == 300);
            Assert.Equal(-200, Value(there, "tz"), 1);
            Assert.Equal(0, Value(there, "ry"), 1);
            // Here "{}" stands in for the position instead, and the check on tx = 300 shows the
            // position was kept.
            sim.Send("SIM-LOCATION-SET", new { id = 1, position = "{}", rotation = new { X = 0, Y = 90, Z = 0 } });
            Assert.NotNull(sim.WaitFor("SIM-LOCATION", m => (string)m["Value"]["id"] == "1" && System.Math.Abs(Value(m, "ry") - 90) < 0.1f && Value(m, "tx") == 300));
            using Client robot = new Client(40414);
            robot.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            // After a 90° yaw, forward is +x, so the robot passes x = 3.2 while z stays near -2.
            Assert.True(Sim.RunUntil(() => Sim.Robot(1).transform.position.x > 3.2f));
            Assert.Equal(-2, Sim.Robot(1).transform.position.z, 2);
        }

        [Fact]
        public void ObjectLocationsNumberRepeatedNamesAndOneMovesByName()
        {
            using Client sim = Start();
            // The two blocks named "Crate" are reported as CRATE and CRATE-01.
            Assert.NotNull(sim.WaitFor("SIM-OBJECT-LOCATION", m => (string)m["Value"]["object-id"] == "CRATE"));
            Assert.NotNull(sim.WaitFor("SIM-OBJECT-LOCATION", m => (string)m["Value"]["object-id"] == "CRATE-01"));
            // The lowercase "crate-01" still moves CRATE-01, so the name match in this command
            // ignores case.
            sim.Send("SIM-OBJECT-LOCATION-SET", new Dictionary<string, object> { { "object-id", "crate-01" }, { "position", new { X = -500, Y = 0, Z = 900 } }, { "rotation", "{}" } });
            JObject moved = sim.WaitFor("SIM-OBJECT-LOCATION", m => (string)m["Value"]["object-id"] == "CRATE-01" && Value(m, "tx") == -500);
            Assert.Equal(900, Value(moved, "tz"), 1);
        }

        [Fact]
        public void AgvLoadsTheZonesItemAndUnloadsItOnlyInAnUnloadZone()
        {
            using Client sim = Start();
            // Robot 0 is the AGV spawned at (0, 0), inside the load zone that spans -3..3 on both
            // axes.
            ItemLoadController agv = Sim.Robot(0).GetComponent<ItemLoadController>();
            Assert.True(Sim.RunUntil(() => agv.currentZone != null));
            sim.Send("SIM-UNLOAD-ITEM", new { id = 0 });
            sim.Send("SIM-LOAD-ITEM", new { id = 0 });
            Assert.NotNull(sim.WaitFor("SIM-LOADED-ITEM", m => (string)m["Value"]["id"] == "0" && (string)m["Value"]["loaded"] == "True"));
            // Outside any zone neither command changes the load.
            sim.Send("SIM-LOCATION-SET", new { id = 0, position = new { X = -800, Y = 10, Z = 800 }, rotation = "{}" });
            Assert.True(Sim.RunUntil(() => agv.currentZone == null));
            sim.Send("SIM-UNLOAD-ITEM", new { id = 0 });
            Sim.RunFor(0.3f);
            Assert.True(agv.IsLoaded());
            // World (0, 10) lies inside the unload zone, which spans z 7..13.
            sim.Send("SIM-LOCATION-SET", new { id = 0, position = new { X = 0, Y = 10, Z = 1000 }, rotation = "{}" });
            Assert.True(Sim.RunUntil(() => agv.currentZone != null));
            sim.Send("SIM-LOAD-ITEM", new { id = 0 });
            sim.Send("SIM-UNLOAD-ITEM", new { id = 0 });
            Assert.NotNull(sim.WaitFor("SIM-LOADED-ITEM", m => (string)m["Value"]["id"] == "0" && (string)m["Value"]["loaded"] == "False"));
        }

        [Fact]
        public void ResetSimPutsTheRobotsBackWithFullBatteryAndZeroedWheels()
        {
            using Client sim = Start();
            using (Client robot = new Client(40414))
            {
                robot.Send("MOVE", new { lspeed = 100, rspeed = 100, time = 1 });
                // A z past -6, from a start of -8, proves the robot moved before the reset.
                Assert.True(Sim.RunUntil(() => Sim.Robot(1).transform.position.z > -6));
            }
            GameObject before = Sim.Robot(1);
            sim.Send("RESET-SIM");
            // A destroyed Unity object compares equal to null. Both robots' sockets must have an
            // address again before a new client can connect.
            Assert.True(Sim.RunUntil(() => before == null && Object.FindObjectsOfType<WebSocketRemoteControlModule>().Count(m => m.Address != "") == 2, 10));
            Assert.Equal(new Vector3(-8, 0.1f, -8), Sim.Robot(1).transform.position);
            Assert.Equal(0, Sim.Robot(1).GetComponent<WheelNonPhysicsController>().GetWheelRotation(ABraverexWheelController.Wheel.LEFT));
            using Client again = new Client(40414);
            // "max" makes BAT-BASE statuses arrive soon after connecting.
            again.Send("SET-SENSOR-FREQUENCY", new { frequency = "max" });
            Assert.Equal(100, Value(again.WaitFor("BAT-BASE"), "level"));
        }

        [Fact]
        public void InWorldControlsPauseSpeedCameraViewResetAndBack()
        {
            using Client sim = Start();
            UIController ui = Object.FindObjectOfType<UIController>();
            Press(KeyCode.Space);
            Assert.True(ui.simulationPaused);
            // A pause drops the time scale to about zero, so the MOVE sent next does not shift the
            // robot.
            Assert.True(Time.timeScale < 0.001f);
            using (Client robot = new Client(40414))
            {
                robot.Send("MOVE", new { lspeed = 100, rspeed = 100, time = 1 });
                Sim.RunFor(0.5f);
                Assert.Equal(-8, Sim.Robot(1).transform.position.z, 2);
                Click("PlayPauseBtn");
                Assert.True(Sim.RunUntil(() => Sim.Robot(1).transform.position.z > -7.5f));
            }

            Assert.True(GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/SpeedBtn").activeSelf);
            List<int> speeds = new List<int>();
            for (int i = 0; i < 5; i++)
            {
                Click("SpeedBtn");
                speeds.Add(ui.SimulationSpeed);
            }
            // Speed cycles 2, 4, 8, 10 and then back to 1. One more click sets 2, which the time
            // scale reaches within a few frames.
            Assert.Equal(new List<int> { 2, 4, 8, 10, 1 }, speeds);
            Click("SpeedBtn");
            Assert.True(Sim.RunUntil(() => Time.timeScale == 2));

            bool follow = Camera.main.GetComponent<CameraMotorV3>().FollowRobot;
            Press(KeyCode.C);
            // C toggles camera follow and the CameraBtn toggles it back, so two presses in a row
            // give the first state again.
            Assert.NotEqual(follow, Camera.main.GetComponent<CameraMotorV3>().FollowRobot);
            Click("CameraBtn");
            Assert.Equal(follow, Camera.main.GetComponent<CameraMotorV3>().FollowRobot);

            Press(KeyCode.Return);
            Assert.True(ui.braverexPOVUI.activeSelf);
            Click("EyeBtn");
            Assert.False(ui.braverexPOVUI.activeSelf);

            GameObject robotBefore = Sim.Robot(1);
            // Backspace resets the world, which destroys the robot object.
            Press(KeyCode.Backspace);
            Assert.True(Sim.RunUntil(() => robotBefore == null, 5));

            List<string> errors = new List<string>();
            // The listener collects every log message during the exit. It is removed right after
            // Escape, so it cannot outlive this test.
            Application.LogCallback listener = (text, trace, type) => errors.Add(text);
            Application.logMessageReceived += listener;
            Sim.RunUntil(() => Object.FindObjectOfType<UIController>() != null, 5);
            Press(KeyCode.Escape);
            Application.logMessageReceived -= listener;
            // Escape leaves the world. The test expects a log line naming WorldSelect_Dynamic and
            // no SpawnedRobots object afterwards.
            Assert.Contains(errors, e => e.Contains("WorldSelect_Dynamic"));
            Assert.Null(GameObject.Find("SpawnedRobots"));
        }

        [Fact]
        public void FastCommandsWarnAFullQueueDropsAndFloodingDisconnects()
        {
            using Client sim = Start();
            DisplayMessageManager messages = Object.FindObjectOfType<DisplayMessageManager>();
            // The display messages are read through reflection from the manager's private queue.
            // Select enumerates the messages without taking them out.
            var queue = (BlockingCollection<DisplayMessageManager.DisplayMessage>)typeof(DisplayMessageManager)
                .GetField("_displayMessageQueue", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(messages);
            using Client robot = new Client(40414);
            // 20 a second: over the soft limit (10), under the hard one (30).
            for (int i = 0; i < 50; i++)
            {
                robot.Send("KEEP-ALIVE");
                Sim.RunFor(0.05f);
            }
            Assert.Contains("You are sending too many messages, please slow down", queue.Select(m => m.MessageText));
            // Paused, the queue is not worked off, so it fills up.
            Click("PlayPauseBtn");
            // 55 commands, 0.05 s apart, arrive while nothing drains the queue.
            for (int i = 0; i < 55; i++)
            {
                robot.Send("KEEP-ALIVE");
                Sim.RunFor(0.05f);
            }
            Assert.Contains("Command Queue is full, command KEEP-ALIVE wasn't added", queue.Select(m => m.MessageText));
            // A full queue only drops commands; the sender stays connected.
            Assert.True(robot.Alive);

            using Client flood = new Client(40414);
            // 60 sends with no frames between them arrive in one burst, far over the hard limit,
            // so the server closes this socket.
            for (int i = 0; i < 60; i++)
            {
                flood.Send("KEEP-ALIVE");
            }
            Assert.True(Sim.RunUntil(() => !flood.Alive));
        }
    }
}

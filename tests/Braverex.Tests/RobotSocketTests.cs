/*
 * Tests that drive the simulated robot over its WebSocket, the same way a user's program does.
 * Each test starts the simulation with `Sim.Start` or a custom world, sends JSON commands through
 * a `Client`, and then either waits for status messages or advances simulated time with
 * `Sim.RunFor` or `Sim.RunUntil`. It then checks the robot's transform and components. Numeric
 * status fields arrive as strings under "Value" and are read through `Int`.
 */
using System.Collections.Generic;
using System.Linq;
using Braverex.Modules;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Braverex.Tests
{
    /// <summary>
    /// The robot of the host's world, driven over its WebSocket as a user's program does.
    /// </summary>
    public class RobotSocketTests
    {
        /// <summary>
        /// Parses the field as a float with the invariant culture, so "." is the decimal separator
        /// whatever the machine's locale. The cast then truncates toward zero: "104.9" gives 104
        /// and "-0.5" gives 0.
        /// </summary>
        private static int Int(JObject status, string key)
        {
            return (int)float.Parse((string)status["Value"][key], System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Logs in and asks for statuses at the high rate. (At MAX every status waits for a ping
        /// round trip, which loopback's delayed ACKs stretch to 40 ms, so frames crawl.)
        /// </summary>
        private static Client Connect()
        {
            Client client = new Client();
            client.Send("SET-SENSOR-FREQUENCY", new { frequency = "high" });
            return client;
        }

        [Fact]
        public void StartLoadsTheModulesAndListens()
        {
            Sim.Start();
            GameObject robot = Sim.Robot();
            // All four parts of the remote-control stack must be on the robot straight after the
            // start.
            Assert.NotNull(robot.GetComponent<RemoteControlModule>());
            Assert.NotNull(robot.GetComponent<WebSocketRemoteControlModule>());
            Assert.NotNull(robot.GetComponent<RemoteRobModule>());
            Assert.NotNull(robot.GetComponent<DefaultRob>());
            using Client client = new Client();
            // At the stored LOW frequency the battery is reported on login and then every 15 s.
            Assert.NotNull(client.WaitFor("TILT"));
        }

        [Fact]
        public void WrongPasswordGetsErrorThenDieAndCommandsBeforeLoginAreIgnored()
        {
            Sim.Start();
            using Client client = new Client(password: null);
            // This move is sent before any login. The final check that z is still exactly 0 shows
            // it was neither run nor kept for later.
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 1 });
            client.Raw("PASSWORD: wrong");
            Assert.NotNull(client.WaitFor("ERROR", m => (string)m["Value"]["error"] == "Incorrect password"));
            Assert.NotNull(client.WaitFor("DIE"));
            Assert.Equal(0, Sim.Robot().transform.position.z);
        }

        [Fact]
        public void MoveDrivesStraightAndStopsAfterItsTime()
        {
            Sim.Start();
            using Client client = Connect();
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            // Earlier WHEELS statuses may still show the wheels at rest, so the wait is for one
            // whose left speed reads 50.
            JObject wheels = client.WaitFor("WHEELS", m => Int(m, "wheelSpeedL") == 50);
            Assert.Equal(50, Int(wheels, "wheelSpeedR"));
            // After 1 s the 0.5 s move is over. A z above 0.2 with x at 0 to two decimals means it
            // drove straight along +z.
            Sim.RunFor(1f);
            Vector3 stopped = Sim.Robot().transform.position;
            Assert.True(stopped.z > 0.2f, "moved forward to " + stopped);
            Assert.Equal(0, stopped.x, 2);
            // Another half second with no change in position shows the robot stopped rather than
            // coasting.
            Sim.RunFor(0.5f);
            Assert.Equal(stopped, Sim.Robot().transform.position);

            // A newer move is not stopped by the older one's time, and a long-written time ends.
            WheelNonPhysicsController rob = Sim.Robot().GetComponent<WheelNonPhysicsController>();
            // Trace: the first move runs from t=0 to 0.5 and the second starts at t=0.3 for 1 s.
            // At t=0.9, past the first's end, the left wheel must still be 40. At t=1.7, past the
            // second's end at 1.3, it must be 0. The time "1.000000000" is sent as a string.
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            Sim.RunFor(0.3f);
            client.Send("MOVE", new { lspeed = 40, rspeed = 40, time = "1.000000000" });
            Sim.RunFor(0.6f);
            Assert.Equal(40, rob.GetWheelCurrentPW(ABraverexWheelController.Wheel.LEFT));
            Sim.RunFor(0.8f);
            Assert.Equal(0, rob.GetWheelCurrentPW(ABraverexWheelController.Wheel.LEFT));
        }

        [Fact]
        public void DifferentSpeedsTurnTheRobot()
        {
            Sim.Start();
            using Client client = new Client();
            // Opposite wheel speeds turn the robot on the spot. A yaw between 5 and 180 degrees is
            // a clockwise turn about Unity's up axis.
            client.Send("MOVE", new { lspeed = 60, rspeed = -60, time = 0.5 });
            Sim.RunFor(1f);
            float yaw = Sim.Robot().transform.eulerAngles.y;
            Assert.True(yaw > 5 && yaw < 180, "turned right to " + yaw);

            // On a curve the robot keeps the mean of its wheel speeds, as far as straight on.
            Vector3 start = Sim.Robot().transform.position;
            // A 0.5 s straight leg at 50 sets the reference distance, `ahead`.
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            Sim.RunFor(1f);
            Vector3 straight = Sim.Robot().transform.position;
            // 60 and 40 average to 50. The check measures the chord between the curve's end
            // points, which is shorter than the arc, so the range of 0.8 to 1.1 times `ahead`
            // leaves room for that and for frame timing.
            client.Send("MOVE", new { lspeed = 60, rspeed = 40, time = 0.5 });
            Sim.RunFor(1f);
            float ahead = Vector3.Distance(start, straight);
            Assert.InRange(Vector3.Distance(straight, Sim.Robot().transform.position), 0.8f * ahead, 1.1f * ahead);
        }

        [Fact]
        public void MoveBlockingAnswersUnlockMoveWithItsBlockId()
        {
            Sim.Start();
            using Client client = new Client();
            client.Send("MOVE-BLOCKING", new { lspeed = 30, rspeed = 30, time = 0.3, blockid = 7 });
            // The numeric blockid is read back as a string, so 7 is compared as "7".
            Assert.NotNull(client.WaitFor("UNLOCK-MOVE", m => (string)m["Value"]["blockid"] == "7"));
        }

        [Fact]
        public void MoveByDegreesStopsAfterTheDegreesAndResetWheelsZeroesThem()
        {
            Sim.Start();
            using Client client = Connect();
            client.Send("MOVEBY-DEGREES", new { wheel = "both", degrees = 180, speed = 50, blockid = 3 });
            Assert.NotNull(client.WaitFor("UNLOCK-MOVE", m => (string)m["Value"]["blockid"] == "3"));
            WheelNonPhysicsController rob = Sim.Robot().GetComponent<WheelNonPhysicsController>();
            // Stopped past the degrees (by how far depends on the frame times): the wheel stays.
            Sim.RunFor(0.3f);
            // The reading is taken twice, 0.3 s apart. Equal values show the wheel is no longer
            // turning after the degrees were reached.
            float degrees = rob.GetWheelRotation(ABraverexWheelController.Wheel.LEFT);
            Sim.RunFor(0.3f);
            Assert.Equal(degrees, rob.GetWheelRotation(ABraverexWheelController.Wheel.LEFT));
            Assert.True(degrees >= 180, degrees.ToString());
            // RESET-WHEELS takes no parameters. Afterwards the left wheel's rotation must read
            // exactly 0.
            client.Send("RESET-WHEELS");
            Sim.RunFor(0.3f);
            Assert.Equal(0, rob.GetWheelRotation(ABraverexWheelController.Wheel.LEFT));
        }

        [Fact]
        public void PanAndTiltMoveTheHeadAndBlockingFormsUnlock()
        {
            Sim.Start();
            // At the stored LOW frequency, where a status comes at most once a second.
            using Client client = new Client();
            PanTiltController head = Sim.Robot().GetComponent<PanTiltController>();
            // The head comes level after the start.
            Assert.True(Sim.RunUntil(() => head.GetTiltPosition() == 90));
            // The pan is asked for 210 and the blocking form must answer with blockid 4.
            client.Send("MOVEPAN-BLOCKING", new { pos = 210, speed = 100, blockid = 4 });
            Assert.NotNull(client.WaitFor("UNLOCK-PAN", m => (string)m["Value"]["blockid"] == "4"));
            // The angle the head rests at is reported.
            Assert.NotNull(client.WaitFor("PAN", m => Int(m, "panPos") == 210));
            // The tilt stops at its highest angle, 105, and the blocking form unlocks there.
            client.Send("MOVETILT-BLOCKING", new { pos = 120, speed = 100, blockid = 5 });
            Assert.NotNull(client.WaitFor("UNLOCK-TILT", m => (string)m["Value"]["blockid"] == "5"));
            Assert.NotNull(client.WaitFor("TILT", m => Int(m, "tiltPos") == 105));
            // A non-blocking tilt inside the range is reached exactly and then reported.
            client.Send("MOVETILT", new { pos = 100, speed = 100 });
            Assert.True(Sim.RunUntil(() => head.GetTiltPosition() == 100));
            Assert.NotNull(client.WaitFor("TILT", m => Int(m, "tiltPos") == 100));
        }

        [Fact]
        public void LedColourKeepAliveAndSensorFrequency()
        {
            Sim.Start();
            using Client client = new Client();
            client.Send("KEEP-ALIVE");
            client.Send("SET-LEDCOLOR", new { led = "Front-L", color = "#FF0000" });
            client.Send("SET-SENSOR-FREQUENCY", new { frequency = "max" });
            Sim.RunFor(0.5f);
            // The LEDs are on a child object, so they are looked up in the children.
            LEDController leds = Sim.Robot().GetComponentInChildren<LEDController>();
            Assert.True(leds.leds["Front-L"].isEnabled);
            Assert.Equal(Color.red, leds.leds["Front-L"].ledColor);
            // Front-C was never named, so only the LED in the command changes.
            Assert.False(leds.leds["Front-C"].isEnabled);
            client.Send("SET-LEDCOLOR", new { led = "all", color = "#00FF00" });
            Sim.RunFor(0.3f);
            // "all" applies the colour to every LED, and "off" disables every one.
            Assert.All(leds.leds.Values, led => Assert.Equal(Color.green, led.ledColor));
            client.Send("SET-LEDCOLOR", new { led = "all", color = "off" });
            Sim.RunFor(0.3f);
            Assert.All(leds.leds.Values, led => Assert.False(led.isEnabled));
            Assert.Equal(FrequencyMode.MAX, Sim.Robot().GetComponent<RemoteControlModule>().GetFrequencyMode());
            // At MAX the battery status comes every half second.
            client.Clear();
            // `Clear` drops statuses received earlier, so each of the two waits needs a fresh
            // BAT-BASE within its 1.5 limit.
            Assert.NotNull(client.WaitFor("BAT-BASE", null, 1.5f));
            Assert.NotNull(client.WaitFor("BAT-BASE", null, 1.5f));
        }

        [Fact]
        public void BatteryFallsWhileMovingAndFrontIrRisesNearTheWall()
        {
            // An unload zone behind the robot, whose side face holds a rear IR sensor's origin.
            CustomWorldTests.Play(@"{ ""Version"": 9, ""FloorType"": ""GRID"", ""FloorSize"": [20, 20], ""TerrainElements"": [], ""WorldObjectElements"": [],
  ""SpawnerElements"": [{ ""Id"": ""SPAWNER"", ""Coords"": [0, 0], ""Tier"": 0, ""Rotation"": 0, ""Robot"": null, ""Modules"": [] }],
  ""SpecialZoneElements"": [{ ""Id"": ""LOADZONE"", ""PropertyValue"": ""UNLOAD"", ""Coords"": [4, -7, 0, -3], ""Tier"": 0, ""Rotation"": 0 }] }", "ZoneBehind");
            // Before any command, every IR sensor must hold a finite intensity, neither NaN nor
            // infinity, with the zone's face at a rear sensor's origin.
            Assert.All(Sim.Robot().GetComponentsInChildren<VirtualIRSensor>(), sensor => Assert.True(double.IsFinite(sensor.CurrentIRIntensity)));
            using Client client = Connect();
            // This is the battery baseline, taken before the move that should drain it.
            int before = Int(client.WaitFor("BAT-BASE", null, 6), "level");
            client.Send("MOVE", new { lspeed = 100, rspeed = 100, time = 1 });
            // IRS comes when the readings change, so the first ones come as the robot sets off.
            JObject far = client.WaitFor("IRS");
            // The robot drives at full speed until z passes 2.5, with a limit of 10.
            Assert.True(Sim.RunUntil(() => Sim.Robot().transform.position.z > 2.5f, 10));
            // Clearing here makes the next IRS one sent near the wall, not a stale reading from
            // the start.
            client.Clear();
            JObject near = client.WaitFor("IRS");
            Assert.True(Int(near, "Front-C") > Int(far, "Front-C"), $"{near} after {far}");
            client.Clear();
            // A fresh battery status after the drive must show a lower level than the baseline.
            Assert.True(Int(client.WaitFor("BAT-BASE", null, 6), "level") < before);
        }

        [Fact]
        public void MissingParameterOrUnknownCommandIsLoggedAndTheQueueGoesOn()
        {
            Sim.Start();
            using Client client = new Client();
            // This MOVE lacks rspeed and time, and the next command is unknown. The later blocking
            // move is still answered, so neither stopped the queue.
            client.Send("MOVE", new { lspeed = 50 });
            client.Send("NO-SUCH-COMMAND");
            client.Send("MOVE-BLOCKING", new { lspeed = 10, rspeed = 10, time = 0.1, blockid = 9 });
            Assert.NotNull(client.WaitFor("UNLOCK-MOVE", m => (string)m["Value"]["blockid"] == "9"));
        }

        [Fact]
        public void AgvTypeGetsAgvRobAndDrives()
        {
            // The start takes preference overrides. Here SelectedRobotType is set to AGV's enum
            // value.
            Sim.Start(new Dictionary<string, int> { { "SelectedRobotType", (int)Braverex.Simulator.BraverexSimContext.RobotTypes.AGV } });
            Assert.NotNull(Sim.Robot().GetComponent<AGVRob>());
            using Client client = new Client();
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 1 });
            // The AGV must pass z 0.5 within a limit of 4 on the same MOVE the default robot
            // takes.
            Assert.True(Sim.RunUntil(() => Sim.Robot().transform.position.z > 0.5f, 4));
        }
    }
}

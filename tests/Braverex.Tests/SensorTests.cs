using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Braverex.Modules;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Braverex.Tests
{
    /// <summary>
    /// The phone's sensors and its touch screen, read by a program over the robot's socket.
    /// </summary>
    public class SensorTests
    {
        /// <summary>
        /// Pushes the phone's body with a constant acceleration, as a physics engine would.
        /// </summary>
        private class Thrust : MonoBehaviour
        {
            public Vector3 Acceleration;

            private void FixedUpdate()
            {
                GetComponent<Rigidbody>().AddForce(Acceleration, ForceMode.Acceleration);
            }
        }

        private static Client Connect(string frequency = "high")
        {
            Client client = new Client();
            client.Send("SET-SENSOR-FREQUENCY", new { frequency });
            return client;
        }

        private static float Value(JObject status, string key)
        {
            return float.Parse((string)status["Value"][key], CultureInfo.InvariantCulture);
        }

        private static GameObject Phone()
        {
            return Sim.Robot().GetComponent<BraverexFramework>().smartphone;
        }

        /// <summary>
        /// A screen point on the touch panel, given as fractions of its width and height from its
        /// lower left corner.
        /// </summary>
        private static Vector3 OnPanel(float x, float y)
        {
            RectTransform panel = GameObject.Find("BraverexInterface/UICanvas/TouchGroup").GetComponent<RectTransform>();
            Rect rect = panel.rect;
            return panel.position + new Vector3(rect.x + x * rect.width, rect.y + y * rect.height, 0);
        }

        /// <summary>
        /// Presses the mouse at one point, holds it for the given seconds and lets it go at another.
        /// </summary>
        private static void Drag(Vector3 from, Vector3 to, float hold = 0.05f)
        {
            Input.SetMousePosition(from);
            Input.SetMouseButton(0, true);
            Sim.RunFor(hold);
            Input.SetMousePosition(to);
            Input.SetMouseButton(0, false);
            Sim.RunFor(0.05f);
        }

        /// <summary>
        /// Shows the robot's view and touch panel (Enter), as a user does before touching it.
        /// </summary>
        private static void ShowTouchPanel()
        {
            Input.SetKey(KeyCode.Return, true);
            Sim.RunFor(0.05f);
            Input.SetKey(KeyCode.Return, false);
            Sim.RunFor(0.05f);
            Assert.True(GameObject.Find("BraverexInterface/UICanvas/TouchGroup").activeSelf);
        }

        [Fact]
        public void PhoneBatteryFallsWithGameTimeAndResetSimFillsItAgain()
        {
            // One minute: 100 % a minute, one point every 0.6 s.
            Sim.Start(new Dictionary<string, int> { { "PhoneBatteryDurationMinutes", 1 } });
            using Client sim = new Client(50505, "REMOTE-SIM");
            using (Client client = Connect())
            {
                float first = Value(client.WaitFor("BAT-PHONE"), "level");
                float start = Time.time;
                JObject later = client.WaitFor("BAT-PHONE", m => Value(m, "level") <= first - 4);
                Assert.NotNull(later);
                Assert.Equal((first - Value(later, "level")) * 0.6f, Time.time - start, 0.8f);
            }
            GameObject before = Sim.Robot();
            sim.Send("RESET-SIM");
            Assert.True(Sim.RunUntil(() => before == null && Object.FindObjectsOfType<WebSocketRemoteControlModule>().Any(m => m.Address != ""), 10));
            using Client again = Connect();
            Assert.Equal(100, Value(again.WaitFor("BAT-PHONE"), "level"));
        }

        [Fact]
        public void OrientationFollowsTurnsAndTiltAndFlipGyroSensorTurnsYawOver()
        {
            foreach (bool flip in new[] { false, true })
            {
                Sim.Start(new Dictionary<string, int> { { "FlipGyroSensor", flip ? 1 : 0 } });
                using Client client = Connect();
                client.Send("MOVETILT", new { pos = 70, speed = 50 });
                // A right turn (left wheel forward) of about 20 degrees.
                client.Send("MOVE", new { lspeed = 50, rspeed = -50, time = 1 });
                Transform robot = Sim.Robot().transform;
                JObject status = client.WaitFor("ORIENTATION", m => Value(m, "pitch") == 20 && robot.eulerAngles.y > 15
                    && Mathf.Abs(Value(m, "yaw") - (flip ? 1 : -1) * robot.eulerAngles.y) < 0.01f);
                Assert.NotNull(status);
                Assert.Equal(0, Value(status, "roll"));
            }
        }

        [Fact]
        public void AccelerationIsTheVelocityChangeOfThePhoneBodyInItsOwnAxes()
        {
            Sim.Start();
            using Client client = Connect();
            Transform phone = Phone().transform;
            // The head first settles upright (tilt 90), where the phone's axes are the world's.
            Assert.True(Sim.RunUntil(() => phone.eulerAngles == Vector3.zero));
            Phone().AddComponent<Thrust>().Acceleration = new Vector3(0.5f, -1, 2);
            client.Clear();
            JObject status = client.WaitFor("ACCELERATION", m => Value(m, "xaccel") != 0);
            // Local (x, y, z) times 10000, sent as (x, z, -y).
            Assert.Equal(5000, Value(status, "xaccel"), 1f);
            Assert.Equal(20000, Value(status, "yaccel"), 1f);
            Assert.Equal(10000, Value(status, "zaccel"), 1f);
        }

        [Fact]
        public void AmbientLightIsTheLevelTheLightSensorCameraReads()
        {
            Sim.Start();
            using Client client = Connect();
            Camera sensor = Phone().GetComponent<BrightnessModule>().LightSensorCam;
            // Nothing is drawn: the camera's image is its background colour. Brightness 0..255
            // times the response curve at brightness / 255 (here a straight line from 0 to 1).
            sensor.backgroundColor = new Color(0.5f, 0.2f, 0.1f);
            Assert.NotNull(client.WaitFor("AMBIENTLIGHT", m => Value(m, "level") == 64));
            sensor.backgroundColor = Color.white;
            Assert.NotNull(client.WaitFor("AMBIENTLIGHT", m => Value(m, "level") == 255));
        }

        [Fact]
        public void ShortClickOnTheTouchPanelTapsAndDragFlings()
        {
            Sim.Start();
            using Client client = Connect();
            ShowTouchPanel();
            Drag(OnPanel(0.25f, 0.75f), OnPanel(0.25f, 0.75f));
            JObject tap = client.WaitFor("TAP");
            // Percent of the panel from its top left corner.
            Assert.Equal("25", (string)tap["Value"]["coordx"]);
            Assert.Equal("25", (string)tap["Value"]["coordy"]);

            Drag(OnPanel(0.5f, 0.5f), OnPanel(0.5f, 0.75f));
            JObject fling = client.WaitFor("FLING");
            // Upwards is 90 degrees; the distance is in percent of the panel, the time in whole seconds.
            Assert.Equal(90, Value(fling, "angle"), 3);
            Assert.Equal(25, Value(fling, "distance"), 3);
            Assert.Equal(0, Value(fling, "time"));
        }

        [Fact]
        public void StatusesComeNoOftenerThanTheFrequencyModeAllows()
        {
            Sim.Start(new Dictionary<string, int> { { "PhoneBatteryDurationMinutes", 1 } });
            string[] sensors = { "BAT-PHONE", "ORIENTATION", "ACCELERATION" };
            using Client client = Connect("low");
            // The battery and the acceleration are posted on every step, the turning robot's
            // orientation on every change.
            client.Send("MOVE", new { lspeed = 10, rspeed = -10, time = 10 });
            Dictionary<string, int> Count(float seconds)
            {
                client.Clear();
                Sim.RunFor(seconds);
                lock (client.Received)
                {
                    return sensors.ToDictionary(name => name, name => client.Received.Count(m => (string)m["Name"] == name));
                }
            }
            Sim.RunFor(0.5f);
            foreach (var count in Count(2.5f))
            {
                Assert.InRange(count.Value, 1, 3);
            }
            client.Send("SET-SENSOR-FREQUENCY", new { frequency = "high" });
            Sim.RunFor(0.3f);
            foreach (var count in Count(2.5f))
            {
                Assert.InRange(count.Value, 4, 12);
            }
        }

        [Fact]
        public void PhoneBatteryStopsAtEmptyAndLastsTwoHoursWithoutAPreference()
        {
            // No PhoneBatteryDurationMinutes: the Options screen's 120 minutes.
            Sim.Start();
            using Client client = Connect();
            Assert.Equal(100, Value(client.WaitFor("BAT-PHONE"), "level"));
            BatteryModule battery = Phone().GetComponent<BatteryModule>();
            Assert.InRange(battery.CurrentBattery, 100 - Time.time / 72, 100);

            battery.SetBatteryLevel(0.005f);
            Assert.NotNull(client.WaitFor("BAT-PHONE", m => Value(m, "level") == 0));
            Sim.RunFor(0.5f);
            Assert.Equal(0, battery.CurrentBattery);
            lock (client.Received)
            {
                Assert.DoesNotContain(client.Received, m => (string)m["Name"] == "BAT-PHONE" && Value(m, "level") != 0);
            }
        }

        [Fact]
        public void PressLongerThanTheLongTapTimeIsTappedWithUnroundedCoordinates()
        {
            Sim.Start();
            using Client client = Connect();
            ShowTouchPanel();
            Sim.Robot().GetComponent<TouchModule>().LongTapThresh = 0.3;
            Drag(OnPanel(0.125f, 0.5f), OnPanel(0.125f, 0.5f));
            Assert.Equal("12", (string)client.WaitFor("TAP")["Value"]["coordx"]);
            Drag(OnPanel(0.125f, 0.5f), OnPanel(0.125f, 0.5f), 0.4f);
            JObject press = client.WaitFor("TAP");
            Assert.Equal(12.5f, float.Parse((string)press["Value"]["coordx"], CultureInfo.CurrentCulture));
            Assert.Equal(50, float.Parse((string)press["Value"]["coordy"], CultureInfo.CurrentCulture));
            Assert.Null(client.WaitFor("FLING", timeout: 0.2f));
        }
    }
}

/*
 * Tests that write a world file, start the simulator on it and check the vision messages the robot
 * sends for blobs, QR codes, tags and detected objects, and the frames of its camera stream on TCP
 * port 40405. Play prepares each run: it writes and loads the world, raises the status rate, waits
 * for the head to level and clears the messages received so far. View and Pixel project the world
 * objects' geometry through the smartphone camera, so that the reported positions can be compared
 * with where the objects really are. Stream reads frames on a background thread into a list that
 * is locked whenever it is read or written. TurnAway spins the robot until the objects leave the
 * view, which the loss tests rely on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Braverex.Modules;
using Braverex.Simulator.Scenes.Custom;
using Braverex.Simulator.Scenes.Objects;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

namespace Braverex.Tests
{
    /// <summary>
    /// The robot's vision (VisionModule and its sub-modules on the smartphone) seeing a world file's
    /// objects, and its camera stream.
    /// </summary>
    public class VisionTests
    {
        /// <summary>
        /// A robot with the vision module looking along +Z at a QR code, a tag and a red block on the
        /// floor ahead of it.
        /// </summary>
        private const string World = @"{
  ""Version"": 9, ""FloorType"": ""GRID"", ""FloorSize"": [30, 30], ""TerrainElements"": [], ""SpecialZoneElements"": [],
  ""WorldObjectElements"": [
    { ""Id"": ""QR"", ""Name"": ""Goal"", ""PropertyValue"": ""HELLO"", ""Coords"": [0, 11], ""Tier"": 0, ""Rotation"": 180 },
    { ""Id"": ""TAG"", ""PropertyValue"": ""7"", ""Coords"": [3, 11], ""Tier"": 0, ""Rotation"": 180 },
    { ""Id"": ""BLOCK"", ""Material"": ""RED"", ""Coords"": [-2, 10], ""Tier"": 0, ""Rotation"": 0 }
  ],
  ""SpawnerElements"": [{ ""Id"": ""SPAWNER"", ""Coords"": [0, 0], ""Tier"": 0, ""Rotation"": 0, ""Robot"": null, ""Modules"": [9] }]
}";

        /// <summary>
        /// The smartphone camera of the current robot's VisionModule.
        /// </summary>
        private static Camera Cam => Sim.Robot().GetComponent<VisionModule>().smartphoneCamera;

        /// <summary>
        /// Plays the world, logs in at the high status rate and waits for the head to rise level.
        /// </summary>
        private static Client Play(string world = World, int flip = 0)
        {
            // Written under Sim.Home as Vision.json and overwritten on each Play.
            string path = Path.Combine(Sim.Home, "Vision.json");
            File.WriteAllText(path, world);
            Sim.Start(new Dictionary<string, int> { { "FlipPhoneCamera", flip } }, path);
            Client client = new Client();
            // Sensor messages are sent at the high rate.
            client.Send("SET-SENSOR-FREQUENCY", new { frequency = "high" });
            // QR tracking starts on: it is off until a test starts it, so that the codes passing
            // through the view while the head rises from looking up are not reported.
            client.Send("STOP-QR-TRACKING");
            PanTiltController head = Sim.Robot().GetComponent<PanTiltController>();
            // Waits until the tilt is within 0.01 of 90.
            Assert.True(Sim.RunUntil(() => Mathf.Abs(head.GetTiltPosition() - 90) < 0.01f));
            // Drops the messages that arrived while the head rose, so each test sees only what
            // follows.
            client.Clear();
            return client;
        }

        /// <summary>
        /// Spins the robot to the right until everything has left the view.
        /// </summary>
        private static void TurnAway(Client client)
        {
            // Left wheel forward and right wheel back for 3, then waits up to 6 s for a yaw above
            // 55 degrees.
            client.Send("MOVE", new { lspeed = 100, rspeed = -100, time = 3 });
            Assert.True(Sim.RunUntil(() => Sim.Robot().transform.eulerAngles.y > 55, 6));
        }

        private static float Num(JObject status, string key)
        {
            // Values arrive as strings; parsing with the invariant culture reads '.' as the
            // decimal point on any locale.
            return float.Parse((string)status["Value"][key], System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The first component of the type in the world element of that name.
        /// </summary>
        private static T Seen<T>(string element) where T : Component
        {
            // Matches the name of the nearest CustomWorldObjectData above the component;
            // components without one give null and never match, and First throws if nothing
            // matches. The tests pass "Goal", "TAG" and "BLOCK".
            return UnityEngine.Object.FindObjectsOfType<T>().First(c => c.GetComponentInParent<CustomWorldObjectData>()?.name == element);
        }

        /// <summary>
        /// The viewport box of a world box, y counted from the top.
        /// </summary>
        private static Rect View(Bounds b)
        {
            Vector2 min = Vector2.positiveInfinity, max = Vector2.negativeInfinity;
            // The three low bits of i pick −1 or +1 on each axis; i = 5 (binary 101) gives (1, 0,
            // 1) × 2 − 1 = (1, −1, 1), the corner at centre + (ex, −ey, ez).
            for (int i = 0; i < 8; i++)
            {
                Vector3 v = Cam.WorldToViewportPoint(b.center + Vector3.Scale(b.extents, new Vector3(i & 1, (i >> 1) & 1, (i >> 2) & 1) * 2 - Vector3.one));
                // Viewport y counts up from the bottom; 1 − y counts it from the top, as the robot
                // reports.
                min = Vector2.Min(min, new Vector2(v.x, 1 - v.y));
                max = Vector2.Max(max, new Vector2(v.x, 1 - v.y));
            }
            // Both the position and the size are in 0 to 1 viewport units.
            return new Rect(min, max - min);
        }

        /// <summary>
        /// The pixel of a world point in the 480 x 640 image, y counted from the top.
        /// </summary>
        private static Vector2Int Pixel(Vector3 world)
        {
            Vector3 v = Cam.WorldToViewportPoint(world);
            // Viewport (0.5, 0.25) gives (0.5 × 480, 0.75 × 640) = (240, 480).
            return new Vector2Int(Mathf.RoundToInt(v.x * 480), Mathf.RoundToInt((1 - v.y) * 640));
        }

        [Fact]
        public void BlobTrackingReportsTheRedBlockAndZerosOnceItLeaves()
        {
            using Client client = Play();
            // All four colours are enabled, so the check that follows shows that only red is seen.
            client.Send("CONFIGURE-BLOBTRACKING", new { red = "true", green = "true", blue = "true", custom = "true" });
            JObject blob = client.WaitFor("BLOB", m => (string)m["Value"]["color"] == "red" && Num(m, "size") > 0);
            Rect box = View(Seen<Collider>("BLOCK").bounds);
            // posx and posy are percentages of the image, so the 0 to 1 box is scaled by 100.
            Assert.InRange(Num(blob, "posx"), box.xMin * 100, box.xMax * 100);
            Assert.InRange(Num(blob, "posy"), box.yMin * 100, box.yMax * 100);
            // Size lies between 1 and the box's area in squared percent (× 10000).
            Assert.InRange(Num(blob, "size"), 1, box.width * box.height * 10000);
            Assert.Null(client.WaitFor("BLOB", m => (string)m["Value"]["color"] != "red", 0.5f));

            TurnAway(client);
            JObject lost = client.WaitFor("BLOB", m => Num(m, "size") == 0);
            // Once the block leaves, one report keeps the colour red with size and position zero.
            Assert.Equal(("red", 0f, 0f), ((string)lost["Value"]["color"], Num(lost, "posx"), Num(lost, "posy")));
            client.Clear();
            Sim.RunFor(0.5f);
            // After that zero report no further BLOB message comes.
            Assert.Null(client.WaitFor("BLOB", null, 0.1f));
        }

        [Fact]
        public void QrTrackingReportsTheCodeAndItsLossAndStops()
        {
            using Client client = Play();
            client.Send("START-QR-TRACKING");
            JObject appear = client.WaitFor("QRCODEAPPEAR");
            Assert.Equal("HELLO", (string)appear["Value"]["id"]);
            JObject qr = client.WaitFor("QRCODE");
            QRInfo info = Seen<QRInfo>("Goal");
            // The centre and the first corner, with ResultPoint1 taken on the code's plane at
            // local z 0, are projected to pixels.
            Vector2Int centre = Pixel(info.transform.position), p1 = Pixel(info.transform.TransformPoint(info.ResultPoint1.x, info.ResultPoint1.y, 0));
            Assert.Equal(("HELLO", centre.x, centre.y), ((string)qr["Value"]["id"], (int)Num(qr, "coordx"), (int)Num(qr, "coordy")));
            Assert.Equal((p1.x, p1.y), ((int)Num(qr, "p1x"), (int)Num(qr, "p1y")));
            Assert.True(Num(qr, "p2x") > Num(qr, "p1x") && Num(qr, "p3y") > Num(qr, "p1y"), "corners: top left, top right, bottom left");
            // The distance is the pixel distance from the first corner to the centre, to three
            // decimals.
            Assert.Equal(Vector2.Distance(p1, centre), Num(qr, "distance"), 3);

            client.Send("STOP-QR-TRACKING");
            // Waiting 0.2 s before clearing discards messages already on their way.
            Sim.RunFor(0.2f);
            client.Clear();
            Assert.Null(client.WaitFor("QRCODE", null, 1));

            client.Send("START-QR-TRACKING");
            Assert.NotNull(client.WaitFor("QRCODE"));
            TurnAway(client);
            Assert.Equal("HELLO", (string)client.WaitFor("QRCODELOST")["Value"]["id"]);
        }

        [Fact]
        public void TagDetectionReportsTheTagItsPoseAndItsLossAndStops()
        {
            using Client client = Play();
            client.Send("START-TAG");
            // The size sent here becomes the module's MarkerLength, checked below.
            client.Send("CHANGE-SIZE-TAG", new { size = 80 });
            JObject appear = client.WaitFor("TAGAPPEAR");
            Tag tag = Seen<Tag>("TAG");
            List<Vector3> corners = tag.GetWorldCorners();
            Assert.Equal("7", (string)appear["Value"]["id"]);
            for (int i = 0; i < 4; i++)
            {
                Vector2Int corner = Pixel(corners[i]);
                // Corner i of GetWorldCorners is reported under the keys cor(i+1)x and cor(i+1)y.
                Assert.Equal((corner.x, corner.y), ((int)Num(appear, "cor" + (i + 1) + "x"), (int)Num(appear, "cor" + (i + 1) + "y")));
            }
            // Camera axes, y down, in tenths; the tag faces the camera, turned half a turn about y.
            Vector3 offset = tag.transform.position - Cam.transform.position;
            // World x and z are compared directly with camera x and z, which holds while the
            // camera looks along +Z.
            Assert.Equal((offset.x / 10, -offset.y / 10, offset.z / 10), (Num(appear, "tvec_0"), Num(appear, "tvec_1"), Num(appear, "tvec_2")));
            // rvec_0 and rvec_2 round to 0, and the absolute value of rvec_1 is π.
            Assert.Equal((0, Mathf.PI, 0), (Mathf.Round(Num(appear, "rvec_0")), Mathf.Abs(Num(appear, "rvec_1")), Mathf.Round(Num(appear, "rvec_2"))));
            // The tags field is itself a JSON string, parsed a second time; Single requires
            // exactly one tag.
            JArray tags = JArray.Parse((string)client.WaitFor("TAG")["Value"]["tags"]);
            Assert.Equal("7", (string)tags.Single()["id"]);
            Assert.Equal(80, Sim.Robot().GetComponentInChildren<TagModuleSim>().MarkerLength);

            TurnAway(client);
            Assert.Equal("7", (string)client.WaitFor("TAGLOST")["Value"]["id"]);
            // After the loss a TAG message still comes, with an empty list.
            Assert.NotNull(client.WaitFor("TAG", m => (string)m["Value"]["tags"] == "[]"));
            client.Send("STOP-TAG");
            Sim.RunFor(0.5f);
            client.Clear();
            Assert.Null(client.WaitFor("TAG", null, 1));
        }

        [Fact]
        public void ObjectRecognitionReportsTheBlockThenTheEmptyOneAndStops()
        {
            using Client client = Play();
            client.Send("START-OBJECT-RECOGNITION");
            JObject found = client.WaitFor("DETECTED_OBJECT", m => (string)m["Value"]["label"] == "BLOCK");
            Collider block = Seen<Collider>("BLOCK");
            // The reported position is the pixel of the block's bounds centre.
            Vector2Int centre = Pixel(block.bounds.center);
            Assert.Equal((centre.x, centre.y), ((int)Num(found, "posx"), (int)Num(found, "posy")));
            Assert.True(Num(found, "width") > 0 && Num(found, "height") > 0);
            // Nearer than the 15-unit limit, so between the block's least and greatest confidence.
            Assert.InRange(Num(found, "confidence"), 0.5f, 0.95f);
            client.Send("STOP-OBJECT-RECOGNITION");
            Sim.RunFor(0.3f);
            client.Clear();
            Assert.Null(client.WaitFor("DETECTED_OBJECT", null, 1));

            client.Send("START-OBJECT-RECOGNITION");
            Assert.NotNull(client.WaitFor("DETECTED_OBJECT", m => (string)m["Value"]["label"] == "BLOCK"));
            TurnAway(client);
            // After the block leaves, one message with an empty label, empty id and zero width and
            // confidence is sent, then none.
            JObject empty = client.WaitFor("DETECTED_OBJECT", m => (string)m["Value"]["label"] == "");
            Assert.Equal(("", 0f, 0f), ((string)empty["Value"]["id"], Num(empty, "width"), Num(empty, "confidence")));
            client.Clear();
            Sim.RunFor(0.5f);
            Assert.Null(client.WaitFor("DETECTED_OBJECT", null, 0.1f));
        }

        /// <summary>
        /// A TCP client of the camera stream that keeps every frame it gets.
        /// </summary>
        private sealed class Stream : IDisposable
        {
            /// <summary>
            /// One tuple per frame, in arrival order; the reader thread adds under a lock on the
            /// list, and Snapshot copies it under the same lock.
            /// </summary>
            public readonly List<(int Length, byte[] Jpeg, long FrameId, long SyncId, long Timestamp)> Frames = new List<(int, byte[], long, long, long)>();
            /// <summary>
            /// Connects as soon as the object is built, so the constructor throws when nothing
            /// listens on the port.
            /// </summary>
            private readonly TcpClient _tcp = new TcpClient("127.0.0.1", 40405);

            public Stream()
            {
                // A background thread does not keep the process alive; the loop ends through the
                // exception raised when the socket closes, and that exception is swallowed.
                new Thread(() =>
                {
                    try
                    {
                        NetworkStream s = _tcp.GetStream();
                        while (true)
                        {
                            // Each frame is a 4-byte length, the JPEG, then frame id, sync id and
                            // timestamp as 8 bytes each; the length counts the JPEG plus those 24
                            // bytes, so 10024 means 10000 JPEG bytes.
                            int length = (int)Read(s, 4);
                            byte[] jpeg = new byte[length - 24];
                            s.ReadExactly(jpeg);
                            var frame = (length, jpeg, Read(s, 8), Read(s, 8), Read(s, 8));
                            lock (Frames)
                            {
                                Frames.Add(frame);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }) { IsBackground = true }.Start();
            }

            private static long Read(NetworkStream s, int count)
            {
                byte[] bytes = new byte[count];
                s.ReadExactly(bytes);
                // Big-endian: each byte is shifted in below the previous ones, so 00 00 01 02
                // reads as 258.
                return bytes.Aggregate(0L, (v, b) => (v << 8) | b);
            }

            public int Count => Snapshot().Count;

            /// <summary>
            /// The mean time in ms between the frames from the given one on, by their timestamps.
            /// </summary>
            public double Interval(int from = 0)
            {
                var frames = Snapshot().Skip(from).ToList();
                // The span of timestamps divided by the number of gaps: 8 frames spanning 1400 ms
                // give 200 ms.
                return (frames.Last().Timestamp - frames.First().Timestamp) / (double)(frames.Count - 1);
            }

            public List<(int Length, byte[] Jpeg, long FrameId, long SyncId, long Timestamp)> Snapshot()
            {
                lock (Frames)
                {
                    return Frames.ToList();
                }
            }

            public void Dispose()
            {
                // Closing the socket ends the reader thread's blocking read.
                _tcp.Dispose();
            }
        }

        [Fact]
        public void StreamSendsFramesAtTheSetRateUntilStopped()
        {
            using Client client = Play();
            using Stream stream = new Stream();
            client.Send("SET-STREAM-FPS", new { fps = 5 });
            client.Send("START-STREAM");
            Assert.True(Sim.RunUntil(() => stream.Count >= 1));
            Sim.RunFor(1.5f);
            // 5 fps is one frame every 200 ms; 190 to 350 ms allows for frame timing.
            Assert.InRange(stream.Interval(), 190, 350);
            client.Send("SET-CAMERA-FPS", new { fps = 2 });
            // 0.6 s passes before counting, so only frames sent at the new camera rate are
            // measured.
            Sim.RunFor(0.6f);
            int first = stream.Count;
            Sim.RunFor(1.6f);
            // A camera rate of 2 fps slows the stream to about 500 ms a frame, below the stream's
            // 5 fps.
            Assert.InRange(stream.Interval(first), 480, 700);
            client.Send("STOP-STREAM");
            // Lets frames already on their way arrive before the count is taken.
            Sim.RunFor(0.2f);
            first = stream.Count;
            Sim.RunFor(1);
            Assert.Equal(first, stream.Count);
        }

        [Fact]
        public void StreamWithoutOrLosingItsClientLeavesTheRobotRunning()
        {
            using Client client = Play();
            client.Send("SET-STREAM-FPS", new { fps = 10 });
            client.Send("START-STREAM");
            Sim.RunFor(0.5f);
            // A client that connects, gets a frame and disconnects; the robot must still move
            // afterwards.
            using (Stream gone = new Stream())
            {
                Assert.True(Sim.RunUntil(() => gone.Count >= 1));
            }
            Sim.RunFor(1);
            client.Send("MOVE", new { lspeed = 50, rspeed = 50, time = 0.5 });
            Assert.True(Sim.RunUntil(() => Sim.Robot().transform.position.z > 0.2f));
            using Stream next = new Stream();
            // A later client gets frames again.
            Assert.True(Sim.RunUntil(() => next.Count >= 2));
        }

        [Fact]
        public void FramesCarryLengthJpegIdsAndTimeAndTheSyncIdOnce()
        {
            using Client client = Play();
            using Stream stream = new Stream();
            client.Send("SET-STREAM-FPS", new { fps = 10 });
            client.Send("START-STREAM");
            Assert.True(Sim.RunUntil(() => stream.Count >= 3));
            var frames = stream.Snapshot().Take(3).ToList();
            var (length, jpeg, frameId, syncId, timestamp) = frames[0];
            Assert.Equal(jpeg.Length + 24, length);
            StbImageSharp.ImageResult image = StbImageSharp.ImageResult.FromMemory(jpeg);
            // StbImageSharp decodes the JPEG; the image is 480 wide and 640 high.
            Assert.Equal((480, 640), (image.Width, image.Height));
            Assert.Equal(new[] { frameId, frameId + 1, frameId + 2 }, frames.Select(f => f.FrameId));
            // The sync id is −1 when no sync has been asked for.
            Assert.Equal(-1, syncId);
            // The timestamp is in ms on the same scale as DateTime.Now ticks and is at most 5 s
            // behind.
            Assert.InRange(DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - timestamp, 0, 5000);

            // Frames wait until the frame id reaches the sync id; that frame carries it.
            long sync = stream.Snapshot().Last().FrameId + 5;
            client.Send("SYNC", new { id = sync });
            // Waits until some frame has carried the sync id and the newest frame has returned to
            // −1.
            Assert.True(Sim.RunUntil(() => stream.Snapshot().Any(f => f.SyncId == sync) && stream.Snapshot().Last().SyncId == -1));
            var synced = stream.Snapshot().SkipWhile(f => f.SyncId != sync).Take(2).ToList();
            Assert.True(synced[0].FrameId >= sync);
            Assert.Equal(synced[0].FrameId + 1, synced[1].FrameId);
            // Exactly one frame carries the sync id.
            Assert.Single(stream.Snapshot(), f => f.SyncId == sync);
        }

        [Fact]
        public void FlippedCameraMirrorsPositionsAcrossTheImage()
        {
            int blobX, qrX, p1X;
            using (Client client = Play())
            {
                client.Send("START-QR-TRACKING");
                JObject blob = client.WaitFor("BLOB", m => Num(m, "size") > 0);
                JObject qr = client.WaitFor("QRCODE");
                (blobX, qrX, p1X) = ((int)Num(blob, "posx"), (int)Num(qr, "coordx"), (int)Num(qr, "p1x"));
                Assert.Equal(Pixel(Seen<QRInfo>("Goal").transform.position).x, qrX);
            }
            using (Client client = Play(flip: 1))
            {
                client.Send("START-QR-TRACKING");
                JObject blob = client.WaitFor("BLOB", m => Num(m, "size") > 0);
                JObject qr = client.WaitFor("QRCODE");
                // posx is a percentage, so the mirror is 100 − x, with ±1 for rounding.
                Assert.InRange(Num(blob, "posx"), 100 - blobX - 1, 100 - blobX + 1);
                // Pixel x mirrors as 480 − x.
                Assert.Equal((480 - qrX, 480 - p1X), ((int)Num(qr, "coordx"), (int)Num(qr, "p1x")));
            }
        }

        [Fact]
        public void WhenTheNearestCodeChangesTheOldIsLostBeforeTheNewAppears()
        {
            // Adds a second QR code, "FAR", after the tag by replacing the tag's text, which must
            // match World exactly.
            string world = World.Replace(@"""Coords"": [3, 11], ""Tier"": 0, ""Rotation"": 180 }", @"""Coords"": [3, 11], ""Tier"": 0, ""Rotation"": 180 },
    { ""Id"": ""QR"", ""Name"": ""Far"", ""PropertyValue"": ""FAR"", ""Coords"": [5, 14], ""Tier"": 0, ""Rotation"": 180 }");
            using Client client = Play(world);
            client.Send("START-QR-TRACKING");
            Assert.Equal("HELLO", (string)client.WaitFor("QRCODEAPPEAR")["Value"]["id"]);
            Sim.RunFor(0.5f);
            // A code that stays in view is not announced again.
            Assert.Null(client.WaitFor("QRCODEAPPEAR", null, 0.1f));
            client.Send("MOVE", new { lspeed = 60, rspeed = -60, time = 5 });
            // Reads Received under its lock and lists each lost or appear event as name and id, in
            // arrival order.
            Func<List<string>> events = () =>
            {
                lock (client.Received)
                {
                    return client.Received.Where(m => (string)m["Name"] == "QRCODELOST" || (string)m["Name"] == "QRCODEAPPEAR")
                        .Select(m => m["Name"] + " " + m["Value"]["id"]).ToList();
                }
            };
            Assert.True(Sim.RunUntil(() => events().Contains("QRCODEAPPEAR FAR"), 5));
            // Exactly these two events, with the loss before the appearance.
            Assert.Equal(new[] { "QRCODELOST HELLO", "QRCODEAPPEAR FAR" }, events());
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Linq;
using Braverex.Modules;
using Braverex.Simulator;
using Braverex.Simulator.Scenes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Object = UnityEngine.Object;
using UnityEngine.SceneManagement;
using WebSocketSharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Braverex.Tests
{
    /// <summary>
    /// Runs the host's scenes in this process: the engine is one static loop, so tests run one
    /// after another.
    /// </summary>
    public static class Sim
    {
        public static readonly string Home = Path.Combine(Path.GetTempPath(), "braverex-tests-" + Environment.ProcessId);

        static Sim()
        {
            // MyDocuments is "" unless $HOME/Documents exists, and the custom worlds live under it.
            Directory.CreateDirectory(Path.Combine(Home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", Home);
        }

        /// <summary>
        /// Clears the engine and the preferences, sets the given ones, loads the world scene with
        /// the world file (none: a new world from the template) and runs its first frames.
        /// </summary>
        public static void Start(Dictionary<string, int> prefs = null, string world = null, Dictionary<string, float> floatPrefs = null)
        {
            BraverexSimContext.LoadedCustomWorld = world;
            Engine.Reset();
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("SimplerRobotPhysics", 1);
            if (prefs != null)
            {
                foreach (var pref in prefs)
                {
                    PlayerPrefs.SetInt(pref.Key, pref.Value);
                }
            }
            foreach (var pref in floatPrefs ?? new Dictionary<string, float>())
            {
                PlayerPrefs.SetFloat(pref.Key, pref.Value);
            }
            Program.RegisterScenes();
            SceneManager.LoadScene(SceneLoader.WorldScene.CustomWorld.ToString());
            // Until every robot's socket listens.
            RunUntil(() => Object.FindObjectsOfType<WebSocketRemoteControlModule>().Length > 0
                && Object.FindObjectsOfType<WebSocketRemoteControlModule>().All(m => m.Address != ""), 10);
        }

        /// <summary>
        /// Runs frames at real time for the given seconds.
        /// </summary>
        public static void RunFor(float seconds)
        {
            RunUntil(() => false, seconds);
        }

        /// <summary>
        /// Runs frames at real time until the condition holds or the timeout passes.
        /// </summary>
        public static bool RunUntil(Func<bool> condition, float timeout = 5f)
        {
            Stopwatch watch = Stopwatch.StartNew();
            double last = 0;
            while (watch.Elapsed.TotalSeconds < timeout)
            {
                Thread.Sleep(10);
                double now = watch.Elapsed.TotalSeconds;
                Engine.Step((float)(now - last));
                last = now;
                if (condition())
                {
                    return true;
                }
            }
            return false;
        }

        public static GameObject Robot(int idx = 0)
        {
            return GameObject.Find("SpawnedRobots").transform.GetChild(idx).gameObject;
        }
    }

    /// <summary>
    /// A WebSocket client of the robot or simulator socket that keeps every message it gets.
    /// </summary>
    public sealed class Client : IDisposable
    {
        private readonly WebSocket _socket;
        public readonly List<JObject> Received = new List<JObject>();

        public Client(int port = 40404, string password = "")
        {
            _socket = new WebSocket("ws://127.0.0.1:" + port + "/");
            _socket.OnMessage += (sender, e) =>
            {
                lock (Received)
                {
                    Received.Add(JObject.Parse(e.Data));
                }
            };
            _socket.Connect();
            Assert.True(_socket.IsAlive, "connected to port " + port);
            // websocket-sharp drops a socket whose first message comes while the server still runs
            // its open handler (it hands it on with Delegate.BeginInvoke, which .NET lacks).
            Sim.RunFor(0.05f);
            if (password != null)
            {
                Raw("PASSWORD: " + password);
                Sim.RunFor(0.1f);
            }
        }

        public bool Alive => _socket.ReadyState == WebSocketState.Open;

        public void Raw(string text)
        {
            _socket.Send(text);
        }

        public void Send(string name, object parameters = null, int id = 1)
        {
            Raw(JsonConvert.SerializeObject(new { name, id, parameters = parameters ?? new { } }));
        }

        /// <summary>
        /// Runs frames until a message with the name that passes the filter has come, and takes
        /// it out of the received ones; the others stay for later waits.
        /// </summary>
        public JObject WaitFor(string name, Func<JObject, bool> filter = null, float timeout = 5f)
        {
            JObject found = null;
            Sim.RunUntil(() =>
            {
                lock (Received)
                {
                    found = Received.Find(m => (string)m["Name"] == name && (filter == null || filter(m)));
                    Received.Remove(found);
                }
                return found != null;
            }, timeout);
            return found;
        }

        public void Clear()
        {
            lock (Received)
            {
                Received.Clear();
            }
        }

        public void Dispose()
        {
            ((IDisposable)_socket).Dispose();
        }
    }
}

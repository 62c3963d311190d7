/*
 * Runs a WebSocket server that lets outside programs drive the simulator through the
 * RemoteControlModule. Each client connection gets a BraverexService instance, which records the
 * socket and measures its message rate. It closes a client that sends faster than the hard command
 * rate, checks a password message, and forwards JSON commands only from authenticated sockets.
 * Statuses posted to the RemoteControlModule reach NotifyStatus, which serializes them and sends
 * them to every live authenticated socket. Connection maps are keyed by each socket's hash code
 * and are changed under this object's monitor. A shutdown flag makes open and close events do
 * nothing while Shutdown tears the server down.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Braverex.Manager;
using Braverex.Modules.Commands;
using Braverex.Utils;
using UnityEngine;
using WebSocketSharp;
using WebSocketSharp.Server;
using System;
using System.Linq;
using System.Threading;
using static Braverex.Simulator.UI.DisplayMessageManager;

namespace Braverex.Modules
{
    /// <summary>
    /// Websocket Remote Control Module that gives control to other programs.
    /// </summary>
    public class WebSocketRemoteControlModule : MonoBehaviour, IRemoteControlProxy, IModule
    {
        /// <summary>
        /// Message prefix for authentication; the password itself is read from index 10 of the
        /// message onward.
        /// </summary>
        public static readonly string PASSWORD = "PASSWORD";

        private BraverexManager _braverexManager;

        private RemoteControlModule _remoteControlModule;
        private string TAG = "Websocket RC Module";

        /// <summary>
        /// Created and started in Startup, and stopped in Shutdown.
        /// </summary>
        private WebSocketServer _webSocketServer;
        private int _port;
        /// <summary>
        /// Every open socket, keyed by its hash code.
        /// </summary>
        private Dictionary<int, WebSocket> _connections = new Dictionary<int, WebSocket>();
        /// <summary>
        /// The sockets that sent the correct password; only these may queue commands or receive
        /// statuses.
        /// </summary>
        private Dictionary<int, WebSocket> _connectionsAuthenticated = new Dictionary<int, WebSocket>();

        /// <summary>
        /// True from the first open connection until the last one closes or shutdown begins;
        /// outgoing broadcasts are skipped while false.
        /// </summary>
        private bool _active = false;
        private bool _shuttingDown = false;
        public bool LogStatus = false;
        public bool EchoMessages = false;

        /// <summary>
        /// Per-connection handler; the initializer passed in Startup hands it the owning module
        /// through SetupService.
        /// </summary>
        private class BraverexService : WebSocketBehavior
        {
            private WebSocketRemoteControlModule _wsrc;
            /// <summary>
            /// Sliding window of receive times in DateTime ticks, used to measure this client's
            /// message rate.
            /// </summary>
            private int _messageAvgSpan = 50;
            private List<long> _messageTimestamps = new List<long>();
            private float _avgMessageTime = 0;
            public void SetupService(WebSocketRemoteControlModule wsrc)
            {
                _wsrc = wsrc;
            }

            /// <summary>
            /// Registers the socket, tells listeners its hash code as the connection number, and
            /// turns broadcasting on.
            /// </summary>
            protected override void OnOpen()
            {
                base.OnOpen();
                if (_wsrc.IsShuttingDown()) return;
                _wsrc.PutSocketConnection(Context.WebSocket);
                _wsrc.NotifyConnection(Context.WebSocket.GetHashCode());
                _wsrc.SetActive(true);
                Debug.Log( $"Open websocket connection {Context.WebSocket.Url}");
            }

            /// <summary>
            /// Resets the rate window, then drops the socket from both maps; removing the last
            /// socket turns broadcasting off.
            /// </summary>
            protected override void OnClose(CloseEventArgs e)
            {
                if (_wsrc.IsShuttingDown()) return;
                Thread.Sleep(500);
                _messageTimestamps = new List<long>();
                _avgMessageTime = 0;
                _wsrc.RemoveSocketConnection(Context.WebSocket);
                _wsrc.NotifyDisconnection(Context.WebSocket.GetHashCode());
                if (e != null)
                    _wsrc._braverexManager.Log(LogLvl.DEBUG, _wsrc.TAG,
                        string.Format("Closed websocket connection: {0}", e.Reason));
            }

            protected override void OnError(WebSocketSharp.ErrorEventArgs e)
            {
                WebSocket conn = Context.WebSocket;
                _wsrc._braverexManager.LogError(_wsrc.TAG,
                    $"Error WebSocket[local={conn.Origin}, remote={conn.Url}]",
                    e.Exception);
            }

            /// <summary>
            /// Measures the rate, then handles a password message or queues a command from an
            /// authenticated socket; other messages are ignored.
            /// </summary>
            protected override void OnMessage(MessageEventArgs e)
            {
                WebSocket conn = Context.WebSocket;

                _messageTimestamps.Add(DateTime.Now.Ticks);
                // Once 50 stamps exist, the average is their span divided by 50; for example, 50
                // messages over 1 s give 0.02 s, so 50 per second.
                if (_messageTimestamps.Count >= _messageAvgSpan)
                {
                    _messageTimestamps = _messageTimestamps.Skip(Math.Max(0, _messageTimestamps.Count() - _messageAvgSpan)).ToList();
                    TimeSpan timeSpan = TimeSpan.FromTicks(_messageTimestamps.Last() - _messageTimestamps.First());
                    _avgMessageTime = (float)timeSpan.TotalSeconds / _messageAvgSpan;
                }
                if(_avgMessageTime > 0)
                {
                    // With the NORMAL hard rate of 30, that 50 per second closes the socket after
                    // warning the user for five seconds.
                    if( 1f / _avgMessageTime >= _wsrc._remoteControlModule.HardCommandsPerSecond)
                    {
                        if(_wsrc._remoteControlModule != null && _wsrc._remoteControlModule.MessageManager != null)
                            _wsrc._remoteControlModule.MessageManager.QueueMessage("You have sent too many messages at once. The robot has disconnected", MessageIcon.ERROR, 5, true);
                        Context.WebSocket.Close();
                    }
                }


                string data = e.Data;
                if (_wsrc._remoteControlModule == null)
                {
                    return;
                }

                // Empty or null frames are ignored before any parsing.
                if (data == null || data.Length == 0)
                {
                    return;
                }
                if (_wsrc.EchoMessages && !data.StartsWith(PASSWORD))
                    _wsrc._braverexManager.Log(LogLvl.TRACE, _wsrc.TAG,
                        $"Received message:{data}|{data.Substring(10)}| from {conn.Origin}");

                if (data.StartsWith(PASSWORD))
                {
                    // On a match, the socket is added to the authenticated map. On a mismatch, it
                    // gets an ERROR status naming the problem, followed by a DIE status.
                    if (data.Substring(10).Equals(_wsrc._remoteControlModule.GetPassword()))
                    {
                        _wsrc.PutAuthenticatedConnection(conn);
                    }
                    else
                    {
                        _wsrc._braverexManager.Log(LogLvl.ERROR, _wsrc.TAG, "Incorrect password");
                        Status response = new Status("ERROR");
                        response.PutContents("error", "Incorrect password");
                        conn.Send(JsonConverter.StatusToJson(response));
                        conn.Send(JsonConverter.StatusToJson(new Status("DIE")));
                    }

                    // Password messages are never parsed as commands.
                    return;
                }

                // Messages from sockets that have not authenticated are silently ignored.
                if (_wsrc._connectionsAuthenticated.ContainsKey(conn.GetHashCode()))
                {
                    Command command =
                        JsonConverter.JsonToCommand(data);
                    _wsrc._remoteControlModule.QueueCommand(command);
                }
            }
        }

        public WebSocketRemoteControlModule() { }

        /// <summary>
        /// Serializes the status once and sends it to each live authenticated socket; a failed send
        /// is logged and the loop goes on to the next socket.
        /// </summary>
        public void NotifyStatus(Status status)
        {
            try
            {
                if (_active)
                {
                    string statusMessage = JsonConverter.StatusToJson(status);

                    if (LogStatus)
                        _braverexManager.Log(TAG, $"Status: {statusMessage}");

                    List<KeyValuePair<int, WebSocket>> targets;
                    // Copies the map under the same monitor the Synchronized methods use, so
                    // sending happens outside the lock while sockets are added or removed.
                    lock (this) { targets = new List<KeyValuePair<int, WebSocket>>(_connectionsAuthenticated); }
                    foreach (KeyValuePair<int, WebSocket> pair in targets)
                    {
                        WebSocket conn = pair.Value;
                        if (conn.IsAlive)
                        {
                            try
                            {
                                conn.Send(statusMessage);
                            }
                            catch (WebSocketException e)
                            {
                                _braverexManager.LogError(TAG,
                                    string.Format("Error notifying status: {0}", statusMessage), e);
                            }
                        }
                    }
                }
            }
            catch (InvalidOperationException e)
            {
                _braverexManager.Log(TAG, string.Format("Invalid Operation: {0}", e.Message));
            }
        }

        /// <summary>
        /// Same broadcast pattern as NotifyStatus, except that every response is logged.
        /// </summary>
        public void NotifyReponse(Response response)
        {
            try
            {
                if (_active)
                {
                    string responseMessage = JsonConverter.ResponseToJson(response);
                    _braverexManager.Log(TAG, $"Response: {responseMessage}");
                    List<KeyValuePair<int, WebSocket>> targets;
                    lock (this) { targets = new List<KeyValuePair<int, WebSocket>>(_connectionsAuthenticated); }
                    foreach (KeyValuePair<int, WebSocket> pair in targets)
                    {
                        WebSocket conn = pair.Value;
                        if (conn.IsAlive)
                        {
                            try
                            {
                                conn.Send(responseMessage);
                            }
                            catch (WebSocketException e)
                            {
                                _braverexManager.LogError(TAG,
                                    string.Format("Error notifying status: {0}", responseMessage), e);
                            }
                        }
                    }
                }
            }
            catch (InvalidOperationException e)
            {
                _braverexManager.Log(TAG, string.Format("Invalid Operation: {0}", e.Message));
            }
        }

        /// <summary>
        /// Synchronized instance methods lock on this object, the same monitor taken in
        /// NotifyStatus and NotifyReponse.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void PutSocketConnection(WebSocket conn)
        {
            _connections.Add(conn.GetHashCode(), conn);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void PutAuthenticatedConnection(WebSocket conn)
        {
            // Dictionary.Add throws if the same socket authenticates twice.
            _connectionsAuthenticated.Add(conn.GetHashCode(), conn);
        }

        /// <summary>
        /// Removes the socket from both maps and turns broadcasting off when no open sockets
        /// remain.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void RemoveSocketConnection(WebSocket conn)
        {
            _connections.Remove(conn.GetHashCode());
            _connectionsAuthenticated.Remove(conn.GetHashCode());
            if (_connections.Count == 0)
            {
                SetActive(false);
            }
        }

        private void SetActive(bool active)
        {
            _active = active;
        }

        public bool IsActive()
        {
            return _active;
        }

        /// <summary>
        /// Setting the flag also turns broadcasting off, and open and close handlers then return at
        /// once.
        /// </summary>
        private void SetShuttingDown(bool shuttingDown)
        {
            _shuttingDown = shuttingDown;
            if (IsShuttingDown())
            {
                SetActive(false);
            }
        }

        private bool IsShuttingDown()
        {
            return _shuttingDown;
        }

        /// <summary>
        /// The socket's hash code serves as the connection number given to listeners.
        /// </summary>
        protected void NotifyConnection(int connNumber)
        {
            if (_remoteControlModule != null)
            {
                _remoteControlModule.NotifyConnection(connNumber);
            }
        }

        protected void NotifyDisconnection(int connNumber)
        {
            if (_remoteControlModule != null)
            {
                _remoteControlModule.NotifyDisconnection(connNumber);
            }
        }

        /// <summary>
        /// Each framework instance gets its own port, spaced by 10; for example, index 2 gives
        /// 40404 + 20 = 40424.
        /// </summary>
        public void Start()
        {
            BraverexFramework rfw = GetComponent<BraverexFramework>();
            _port = basePort + rfw.BraverexIDX * 10;
            Startup(rfw.GetBraverexManager());
        }
        /// <summary>
        /// Needs the manager to hold a RemoteControlModule already; otherwise this throws before
        /// the server is created.
        /// </summary>
        public void Startup(BraverexManager manager)
        {
            _remoteControlModule =
                (RemoteControlModule)manager.GetModuleInstance(
                    typeof(RemoteControlModule));
            if (_remoteControlModule == null)
            {
                throw new Exception("No found instance IRemoteControlModule.");
            }

            _braverexManager = manager;
            // Registers for status broadcasts before any client can connect.
            _remoteControlModule.RegisterRemoteControlProxy(this);

            _webSocketServer = new WebSocketServer(_port);
            // Serves a single endpoint at the root path.
            _webSocketServer.AddWebSocketService<BraverexService>("/",
                rs => rs.SetupService(this));
            _webSocketServer.Start();
            _braverexManager.Log(TAG, $"{_webSocketServer.Address} {_webSocketServer.Port}");
            // Public host:port string, built from the values the server reports once started.
            Address = $"{_webSocketServer.Address}:{_webSocketServer.Port}";
        }

        public void Shutdown()
        {
            // Set before closing the sockets so OnClose returns early and does not change
            // _connections during the loop below.
            SetShuttingDown(true);
            try
            {
                foreach (KeyValuePair<int, WebSocket> pair in _connections)
                {
                    pair.Value.Close();
                }

                Debug.Log("Closing Websocket Server...");
                _webSocketServer.Stop();
                _webSocketServer.RemoveWebSocketService("/");
                Debug.Log("Websocket Server Closed!");
            }
            catch (Exception e)
            {
                _braverexManager.LogError(TAG, "Error closing WebSocketServer", e);
            }
        }

        public string GetModuleInfo()
        {
            return "WebSocket Remote Control Module";
        }

        public string GetModuleVersion()
        {
            return "0.3.1";
        }

        /// <summary>
        /// Port of the framework instance with index 0.
        /// </summary>
        private int basePort = 40404;
        public string Address = "";
    }
}

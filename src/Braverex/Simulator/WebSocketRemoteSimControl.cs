/*
 * Runs a websocket server on port 50505 that links remote clients to the RemoteSimControl on the
 * same object. Start registers this component as that control's proxy and starts the server. Each
 * client session is handled by a BraverexSimService, which records the socket, requires a password
 * message before accepting commands, and queues parsed commands on RemoteSimControl. Status and
 * response notifications go back only to authenticated sockets, and only while at least one
 * connection is open. Server callbacks and Unity calls share the connection tables under a lock on
 * this object.
 */
using System;
using System.Collections.Generic;

using System.Runtime.CompilerServices;
using System.Threading;
using UnityEngine;

using WebSocketSharp;
using WebSocketSharp.Server;
using Newtonsoft.Json.Linq;
using Braverex.Modules.Commands;
using Braverex.Utils;
using Braverex.Simulator;

namespace Braverex.Simulator
{
    [RequireComponent(typeof(RemoteSimControl))]
    /// <summary>
    /// Remote Sim Control class. Stablish a bidirectional websocket communication with the Sim Robot Client
    /// </summary>
    /// <remarks>Only one instance can be created!</remarks>
    public class WebSocketRemoteSimControl : MonoBehaviour, IRemoteSimProxy
    {
        /// <summary>
        /// Supplies the expected password and the command queue; fetched in Start.
        /// </summary>
        private RemoteSimControl _remoteSimControl;
        private WebSocketServer _webSocketServer;
        
        /// <summary>
        /// Prefix that marks a password message; it is also the only part of such a message kept
        /// when messages are echoed to the log.
        /// </summary>
        public static readonly string PASSWORD = "PASSWORD";
        /// <summary>
        /// Every open socket, keyed by its hash code. The authenticated table is the subset that
        /// receives notifications and may send commands.
        /// </summary>
        private readonly Dictionary<int, WebSocket> _connections = new Dictionary<int, WebSocket>();
        private readonly Dictionary<int, WebSocket> _connectionsAuthenticated = new Dictionary<int, WebSocket>();
        private int _port;
        private int basePort = 50505;

        /// <summary>
        /// Set in Start to the server address and port joined by a colon.
        /// </summary>
        public string Address = "";

        private string TAG = "Websocket RemoteSim Control Module";
        /// <summary>
        /// True from the first opened connection until the last one closes or shutdown begins; both
        /// notify methods check it.
        /// </summary>
        private bool _active;
        private bool _shuttingDown;

        public bool LogStatus;
        public bool EchoMessages;

        /// <summary>
        /// Notify a simulator status change to the connected clients
        /// </summary>
        /// <param name="status">New status to notify</param>
        public void NotifyStatus(Status status)
        {


            if (!_active)
            {
                return;
            }
            string statusMessage = JsonConverter.StatusToJson(status);
            if (LogStatus)
                Debug.Log(TAG + ": Status: " + statusMessage);
            List<KeyValuePair<int, WebSocket>> targets;
            // Copies the table under the same lock the Synchronized methods take, so server
            // threads can add or remove sockets while this copy is being sent to.
            lock (this) { targets = new List<KeyValuePair<int, WebSocket>>(_connectionsAuthenticated); }
            foreach (KeyValuePair<int, WebSocket> kv in targets)
            {
                WebSocket ws = kv.Value;
                // Dead sockets are skipped and a failed send is logged, so one bad client does not
                // stop the others.
                if (ws.IsAlive)
                {
                    try
                    {
                        ws.Send(statusMessage);
                    }
                    catch (WebSocketException e)
                    {
                        Debug.LogError(TAG + ": " + $"Error notifying status: %s" + e);
                    }
                }
            }
        }

        /// <summary>
        /// Notify a simulator response to the connected clients
        /// </summary>
        /// <param name="response">Response to notify</param>
        public void NotifyReponse(Response response)
        {
            if (!_active)
            {
                return;
            }
            string responseMessage = JsonConverter.ResponseToJson(response);
            // Unlike statuses, responses are always logged.
            Debug.Log(TAG + ": Response: " + responseMessage);
            List<KeyValuePair<int, WebSocket>> targets;
            lock (this) { targets = new List<KeyValuePair<int, WebSocket>>(_connectionsAuthenticated); }
            foreach (KeyValuePair<int, WebSocket> kv in targets)
            {
                WebSocket ws = kv.Value;
                if (ws.IsAlive)
                {
                    try
                    {
                        ws.Send(responseMessage);
                    }
                    catch (WebSocketException e)
                    {
                        Debug.LogError(TAG + ": " + $"Error notifying status: %s" + e);
                    }
                }
            }
        }

        /// <summary>
        /// Synchronized on an instance method locks on this, the same monitor used by lock(this) in
        /// the notify methods. Keys are hash codes, and Dictionary.Add throws if the key is already
        /// present.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void PutSocketConnection(WebSocket conn)
        {
            _connections.Add(conn.GetHashCode(), conn);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void PutAuthenticatedConnection(WebSocket conn)
        {
            _connectionsAuthenticated.Add(conn.GetHashCode(), conn);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        private void RemoveSocketConnection(WebSocket conn)
        {
            _connections.Remove(conn.GetHashCode());
            _connectionsAuthenticated.Remove(conn.GetHashCode());
            // Once the last open socket is gone, notifications stop until the next OnOpen.
            if (_connections.Count == 0)
            {
                SetActive(false);
            }
        }
        private void SetActive(bool active)
        {
            _active = active;
        }
        public bool IsActive() { return _active; }

        private void SetShuttingDown(bool shuttingDown)
        {
            _shuttingDown = shuttingDown;
            // Starting shutdown also deactivates, so no notifications go out while the sockets are
            // being closed.
            if(IsShuttingDown())
            {
                SetActive(false);
            }
        }
        private bool IsShuttingDown() { return _shuttingDown; }

        protected void NotifyConnection(int connNumber)
        {
            // Connection numbers are socket hash codes; nothing happens if no RemoteSimControl was
            // found.
            _remoteSimControl?.NotifyConnection(connNumber);
        }

        protected void NotifyDisconnection(int connNumber)
        {
            _remoteSimControl?.NotifyDisconnection(connNumber);
        }

        // Start is called before the first frame update
        public void Start()
        {
            _port = basePort;
            _remoteSimControl = GetComponent<RemoteSimControl>();
            if (_remoteSimControl == null)
            {
                // Throws before any server starts when the required component is missing.
                throw new Exception("No found instance IRemoteSimControl.");
            }

            // Prevents a second server from starting if Start runs again.
            if (_webSocketServer == null)
            {
                _remoteSimControl.RegisterRemoteControlProxy(this);

                _webSocketServer = new WebSocketServer(_port);
                // Each new session gets a BraverexSimService that is handed this component before
                // it is used.
                _webSocketServer.AddWebSocketService<BraverexSimService>("/", (rs) => { rs.SetupService(this) ; });
                _webSocketServer.Start();
                Debug.Log(TAG + ": " + _webSocketServer.Address + " " + _webSocketServer.Port);
                Address = _webSocketServer.Address + ":" + _webSocketServer.Port;
            }
        }

        public void OnDestroy()
        {
            if(_webSocketServer != null)
            {
                // Setting the shutdown flag first makes OnOpen and OnClose skip their table
                // updates, so Close callbacks do not change _connections while it is being
                // enumerated here.
                SetShuttingDown(true);
                try
                {
                    foreach (KeyValuePair<int, WebSocket> kv in _connections)
                    {
                        kv.Value.Close();
                    }
                    Debug.Log("Closing Sim Websocket Server...");
                    // An exception from closing or stopping is logged instead of thrown, and the
                    // steps after it are skipped.
                    _webSocketServer.Stop();
                    _webSocketServer.RemoveWebSocketService("/");
                    Debug.Log("Websocket Sim Server Closed!");
                }
                catch (Exception ex)
                {
                    Debug.LogError(TAG + ": Error closing Sim WebSocketServer" + ex);
                }
            }
        }

        /// <summary>
        /// One instance per client session, running on the server's threads. It reaches back into
        /// the outer component for the tables, the password and the command queue.
        /// </summary>
        private class BraverexSimService : WebSocketBehavior
        {
            private WebSocketRemoteSimControl _wsrsc;

            public void SetupService(WebSocketRemoteSimControl wsrsc)
            {
                _wsrsc = wsrsc;
            }
            protected override void OnOpen()
            {
                base.OnOpen();
                // Sessions opened during shutdown are not recorded or reported.
                if (!_wsrsc.IsShuttingDown())
                {
                    _wsrsc.PutSocketConnection(Context.WebSocket);
                    _wsrsc.NotifyConnection(Context.WebSocket.GetHashCode());
                    _wsrsc.SetActive(true);

                    Debug.Log($"Open websocket connection {Context.WebSocket.Url}");
                }
            }

            protected override void OnClose(CloseEventArgs e)
            {
                if (!_wsrsc.IsShuttingDown())
                {
                    // Waits half a second on the server's thread before removing the socket and
                    // reporting the disconnection.
                    Thread.Sleep(500);
                    _wsrsc.RemoveSocketConnection(Context.WebSocket);
                    _wsrsc.NotifyDisconnection(Context.WebSocket.GetHashCode());

                    Debug.Log(_wsrsc.TAG + ": " + $"Closed websocket connection: {e.Reason}");
                }
            }

            protected override void OnError(ErrorEventArgs e)
            {
                WebSocket ws = Context.WebSocket;
                Debug.LogError(_wsrsc.TAG + ": " + $"Error WebSocket[local={ws.Origin}, remote={ws.Url}]" + e.Exception);
            }

            protected override void OnMessage(MessageEventArgs e)
            {
                string commandString = e.Data;
                WebSocket ws = Context.WebSocket;

                // Null or empty messages are ignored.
                if (commandString == null || commandString.Length == 0)
                {
                    return;
                }

                if (_wsrsc.EchoMessages)
                {
                    // Password messages are logged with everything after the prefix masked.
                    string loggedMessage = commandString.StartsWith(PASSWORD) ? PASSWORD + " ***" : commandString;
                    Debug.Log(_wsrsc.TAG + ": " + $"Received message:{loggedMessage} from {ws.Origin}");
                }

                if (commandString.StartsWith(PASSWORD))
                {
                    // Characters before index 10 are dropped: the 8-character prefix plus the two
                    // characters after it. A 10-character message yields an empty password, and a
                    // shorter one is treated as wrong.
                    string receivedPassword = commandString.Length >= 10 ? commandString.Substring(10) : null;
                    if (receivedPassword != null && receivedPassword.Equals(_wsrsc._remoteSimControl.GetPassword()))
                    {
                        // An authenticated socket stays authenticated until it closes; no reply is
                        // sent on success.
                        _wsrsc.PutAuthenticatedConnection(ws);
                        return;
                    }
                    else
                    {
                        Debug.LogError(_wsrsc.TAG + ": Incorrect password");
                        Status error = new Status("ERROR");
                        error.PutContents("error", "Incorrect password");
                        SendStatus(ws, error);
                        // On a wrong password the client gets an ERROR status with the reason and
                        // then a DIE status; the socket is not closed here.
                        SendStatus(ws, new Status("DIE"));
                    }
                }
                else if (_wsrsc._connectionsAuthenticated.ContainsKey(ws.GetHashCode()))
                {
                    // Messages from sockets that have not authenticated are dropped without a
                    // reply. Otherwise the text is parsed as a command and queued for
                    // RemoteSimControl.
                    Command command = JsonConverter.JsonToCommand(commandString);
                    _wsrsc._remoteSimControl.QueueCommand(command);
                }
            }

            private void SendStatus(WebSocket ws, Status status)
            {
                // Sends to this one socket only. A dead socket is skipped, and send errors are
                // logged.
                if (!ws.IsAlive)
                {
                    return;
                }
                try
                {
                    ws.Send(JsonConverter.StatusToJson(status));
                }
                catch (WebSocketException ex)
                {
                    Debug.LogError(_wsrsc.TAG + ": " + $"Error notifying status: %s" + ex);
                }
            }

        }
    }
}

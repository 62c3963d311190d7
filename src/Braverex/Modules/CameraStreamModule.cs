/*
 * Streams the smartphone camera's render texture as JPEG frames over TCP on loopback. Startup
 * makes a 480x640 render texture the camera target and starts a background thread that accepts
 * connections, keeping only the first while none is held. UpdateStream runs on the main thread; it
 * accumulates delta time and sends a frame once the FPS interval has passed and the frame counter
 * has reached the sync id. Each message is a length prefix, the JPEG bytes, and three 64-bit
 * values: frame id, sync id and a millisecond timestamp, all byte-reversed. A failed send drops
 * the client so the listener thread can store the next connection.
 */
using UnityEngine;
using System.Net.Sockets;
using System.IO;
using System.Threading;
using System;
using System.Text;
using Braverex.Modules;
using UnityEngine.Experimental.Rendering;

namespace Braverex.Modules
{
    public class CameraStreamModule : ACameraStreamModule
    {
        public RenderTexture SmartphoneCameraTexture;

        private TcpListener _tcpListener;
        private Thread _tcpListenerThread;
        private TcpClient _connectedTcpClient;

        [Range(1,60)]
        public int StreamFPS = 12;
        /// <summary>
        /// Seconds between frames. It starts matching the default 12 fps and is recomputed from
        /// StreamFPS on every UpdateStream call.
        /// </summary>
        private float _deltaTimeThreshold = 1f / 12f;
        [Range(0,100)]
        public int StreamQuality = 75;
        private int _basePort = 40405;
        /// <summary>
        /// -1 means no sync wait, since _frameId starts at 0 and only grows, so it always passes
        /// the check.
        /// </summary>
        private int _syncId = -1;

        private float _lastFrameTime = 0;
        private bool _processingFrame = false;

        public bool FlipPhoneCamera = false;

        public bool IsStreaming = false;
        private int _frameId = 0;

        private IRemoteControlModule _rcmodule;

        private static string _TAG = "CameraStreamModule";

        public override string GetModuleInfo()
        {
            return "Camera Stream Module";
        }

        public override string GetModuleVersion()
        {
            return "1.0.0";
        }

        public override void SetFps(int fps)
        {
            StreamFPS = fps;
            _deltaTimeThreshold = 1f / StreamFPS;
        }

        /// <summary>
        /// Frames are withheld until _frameId reaches id, and a successful send resets it to -1.
        /// For example, sync 100 at frame 90: each later call past the interval bumps the counter,
        /// and the frame sent is the one carrying id 100.
        /// </summary>
        public override void SetSyncId(int id)
        {
            _syncId = id;
            _deltaTimeThreshold = 1f / StreamFPS;
        }

        /// <summary>
        /// Disposes the held client, then stops the listener. Stopping makes the blocking accept on
        /// the listener thread throw, which ends that thread through its catch.
        /// </summary>
        public override void Shutdown()
        {
            _manager.Log(_TAG, "Closing Stream Server");
            this.DestroyServer();
            _manager.Log(_TAG, "Stream Server Closed");
        }

        public override void Startup(Braverex.Manager.BraverexManager manager)
        {
            _manager = manager;

            // Portrait 480x640 with a 16-bit depth buffer. The camera renders into this texture,
            // which SendCameraFrame reads back.
            SmartphoneCameraTexture = new RenderTexture(480, 640, 16, GraphicsFormat.R8G8B8A8_UNorm);
            smartphoneCamera.targetTexture = SmartphoneCameraTexture;

            this.InitializeServer();
        }

        public void InitializeServer()
        {
            // The thread is marked background so it does not keep the process alive.
            _tcpListenerThread = new Thread(new ThreadStart(ListenForIncommingRequests));
            _tcpListenerThread.IsBackground = true;
            _tcpListenerThread.Start();
        }

        public void DestroyServer()
        {
            if (_connectedTcpClient != null)
            {
                _connectedTcpClient.Dispose();
            }

            _tcpListener.Stop();
        }

        public void UpdateStream()
        {
            // Recomputed every call so that StreamFPS changes made outside SetFps take effect.
            this._deltaTimeThreshold = 1f / StreamFPS;
            // _lastFrameTime is reset only after a successful send. Without a client, every later
            // call past the interval retries and advances _frameId.
            if (this.IsStreaming && _lastFrameTime >= this._deltaTimeThreshold)
            {
                if(_frameId >= _syncId)
                {
                    if (this.SendCameraFrame())
                    {
                        _lastFrameTime = 0;
                        _syncId = -1;
                    }
                }
                _frameId++;
            }
            _lastFrameTime += Time.deltaTime;
        }

        private void ListenForIncommingRequests()
        {
            try
            {
                var fw = this._manager.GetFramework();
                // Each instance listens on 40405 + 10 * BraverexIDX on loopback, e.g. index 2 uses
                // 40425.
                _tcpListener = new TcpListener(System.Net.IPAddress.Parse("127.0.0.1"), _basePort + fw.BraverexIDX * 10);
                _tcpListener.Start();
                _manager.Log(_TAG, String.Format("Stream Server is listening 127.0.0.1:{0}", _basePort + fw.BraverexIDX * 10));
                // Accepts until an exception, such as the listener being stopped. Connections
                // arriving while a client is held are not kept.
                while (true)
                {
                    TcpClient client = _tcpListener.AcceptTcpClient();
                    if (_connectedTcpClient == null)
                    {
                        _manager.Log(_TAG, "Client connected");
                        _connectedTcpClient = client;
                        Debug.Log(_connectedTcpClient);
                    }
                }
            }
            catch (Exception e)
            {
                this._manager.Log(_TAG, "Listen Socket Exception " + e.ToString());
                this._manager.Log(_TAG, "Disconnecting Stream Client");
            }
        }

        /// <summary>
        /// Returns true only after the bytes are written. It returns false with no client, a
        /// non-writable stream or a disconnected client. An exception closes and clears the client.
        /// </summary>
        private bool SendCameraFrame()
        {
            try
            {
                if (_connectedTcpClient == null)
                {
                    return false;
                }
                NetworkStream stream = _connectedTcpClient.GetStream();
                if (stream.CanWrite)
                {
                    RenderTexture cameraTexture = smartphoneCamera.targetTexture;

                    if (this.FlipPhoneCamera)
                    {
                        // Blitting with scale (-1, 1) and offset (1, 0) mirrors the image
                        // horizontally into a temporary texture, and copying it back mirrors the
                        // camera texture itself.
                        RenderTexture temp = RenderTexture.GetTemporary(smartphoneCamera.targetTexture.descriptor);
                        Graphics.Blit(cameraTexture, temp, new Vector2(-1, 1), new Vector2(1, 0));
                        Graphics.Blit(temp, cameraTexture);
                        RenderTexture.ReleaseTemporary(temp);
                    }

                    Texture2D textureFrame = new Texture2D(cameraTexture.width, cameraTexture.height, TextureFormat.RGB24, false);
                    MemoryStream buffer = new MemoryStream();

                    // ReadPixels copies from the active render texture, so it must be set first.
                    // RGB24 drops alpha.
                    RenderTexture.active = cameraTexture;
                    textureFrame.ReadPixels(new Rect(0, 0, cameraTexture.width, cameraTexture.height), 0, 0);
                    textureFrame.Apply();

                    byte[] fId = BitConverter.GetBytes((Int64)_frameId);
                    // Each value is reversed from the platform byte order, giving big-endian
                    // output on little-endian hosts.
                    Array.Reverse(fId);

                    byte[] sId = BitConverter.GetBytes((Int64)_syncId);
                    Array.Reverse(sId);

                    // DateTime.Now ticks converted to milliseconds in local time, counted from
                    // DateTime's own epoch rather than the Unix epoch.
                    byte[] timestamp = BitConverter.GetBytes(System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);
                    Array.Reverse(timestamp);

                    byte[] jpegBytes = textureFrame.EncodeToJPG(StreamQuality);
                    Destroy(textureFrame);
                    using (BinaryWriter writer = new BinaryWriter(buffer))
                    {
                        // The 4-byte prefix counts the payload after it, which is the JPEG plus 24
                        // bytes. A 30000-byte JPEG gives 30024.
                        byte[] bytes = BitConverter.GetBytes(jpegBytes.Length + fId.Length + sId.Length + timestamp.Length);
                        Array.Reverse(bytes);
                        writer.Write(bytes);
                        writer.Write(jpegBytes);
                        writer.Write(fId);
                        writer.Write(sId);
                        writer.Write(timestamp);
                    }
                    byte[] buff = buffer.ToArray();
                    if (_connectedTcpClient.Connected)
                    {
                        Debug.Log("SENDING IMAGE BYTES");
                        stream.Write(buff, 0, buff.Length);
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                _connectedTcpClient.Close();
                _connectedTcpClient = null;
                return false;
            }
            return false;
        }
    }
}

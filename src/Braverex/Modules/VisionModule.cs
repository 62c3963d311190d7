/*
 * Runs the simulated smartphone's vision features each frame. Start reads the camera flip
 * preference and passes the framework's manager to Startup, which activates the phone camera,
 * takes the blob, QR, tag, object detection and camera stream components from the phone object and
 * registers remote commands for the enabled ones. Scene objects are gathered before the QR, tag
 * and object detection components are started. Update runs each enabled component, copies its
 * results into public fields and pushes the current flip setting; Shutdown stops the enabled
 * components using the references Startup fetched.
 */
using System.Collections.Generic;
using Braverex.Modules.Commands;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Modules
{
    public class VisionModule : MonoBehaviour, IVisionModule
    {
        public static string TAG = "Vision Module";
        
        [Header("BlobTracking")]
        public bool EnableBlobTracking = true;
        /// <summary>
        /// Filled by LoadSceneObjects and replaced by Update when its first entry has been
        /// destroyed; Update reads it only for that check.
        /// </summary>
        public List<GameObject> sceneInteractableObjects = new List<GameObject>();
        
        [Header("QRTracking")]
        public bool EnableQRTracking = true;
        
        [Header("Tags")]
        public bool EnableTags = true;
        
        [Header("ObjectDetection")]
        public bool EnableObjectDetection = true;
        
        [Header("CameraStream")]
        public bool EnableCameraStream = true;
        /// <summary>
        /// Overwritten every frame from the stream component's StreamFPS when streaming is enabled,
        /// so edits here don't reach the stream.
        /// </summary>
        public int cameraStreamFps = 12;
        
        // Smartphone parameters
        public GameObject smartphoneObject;
        /// <summary>
        /// Replaced in Startup by the camera found on the phone's child object.
        /// </summary>
        public Camera smartphoneCamera;

        /// <summary>
        /// Set from the FlipPhoneCamera preference in Start and copied to every enabled component
        /// each frame.
        /// </summary>
        public bool FlipPhoneCamera = false;

        // Blobs data
        public float redSize;
        public Vector2Int redPosition;
        public float greenSize;
        public Vector2Int greenPosition;
        public float blueSize;
        public Vector2Int bluePosition;
        public float customSize;
        public Vector2Int customPosition;
        
        // BlobTracking Module
        private BlobTrackingModule _blobTracking;
        
        // QR Data
        public QRData currentQR;
        /// <summary>
        /// Position, distance and size keep their last values while no QR is current.
        /// </summary>
        public Vector2 currentQRPosition;
        public float currentQRSize;
        public float currentQRDistance;
        
        // QR Tracking Module
        private QRTrackingModule _qrTracking;
        
        // Tag Data
        public List<TagData> CurrentTags;
        
        // Tag Tracking Module
        private TagModuleSim _tags;

        // ObjectDetection Data
        public List<DetectedObject> currentlyDetectedObjects;
        
        // ObjectDetection Module
        private ObjectDetectionModule _objectDetection;

        // Camera Stream Data
        public bool isCameraStreaming;
        
        // Camera Stream Module
        private CameraStreamModule _cameraStreamModule;

        // Remote Control Module
        private Manager.BraverexManager m;
        private IRemoteControlModule _rcmodule;

        /// <summary>
        /// Get the module info of this module version as a debug string
        /// </summary>
        public string GetModuleInfo()
        {
            return "Vision Module";
        }


        /// <summary>
        /// Get the version of this module
        /// </summary>
        public string GetModuleVersion()
        {
            return "v1";
        }

        /// <summary>
        /// Shutdown the module correctly
        /// </summary>
        public void Shutdown()
        {
            // Each enabled component must already have been fetched by Startup; they are shut down
            // in stream, object detection, blob, QR, tag order.
            if (EnableCameraStream)
            {
                _cameraStreamModule.Shutdown();
            }

            if (EnableObjectDetection)
            {
                _objectDetection.Shutdown();
            }
            
            if (EnableBlobTracking)
            {
                _blobTracking.Shutdown();   
            }
                
            if(EnableQRTracking)
            {
                _qrTracking.Shutdown();
            }
            
            if (EnableTags)
            {
                _tags.Shutdown();
            }
        }
        
        /// <summary>
        /// Uses the passed BraverexManager instance to get a reference to the RemoteControlModule,
        /// then starts the enabled vision submodules and registers their commands.
        /// </summary>
        public void Startup(Manager.BraverexManager manager)
        {
            // Initialise the BraverexManager
            m = manager;
            // Every command registered below goes through this module.
            _rcmodule = (IRemoteControlModule)m.GetModuleInstance(typeof(IRemoteControlModule));
            
            // Initialise smartphone and its camera
            GameObject smartphoneCameraObj = smartphoneObject.transform.Find("smartphone_frontCam").gameObject;
            
            // Both the phone and its camera child are activated, so the camera renders even when
            // they start disabled in the scene.
            smartphoneObject.SetActive(true);
            smartphoneCameraObj.SetActive(true);
            
            smartphoneCamera = smartphoneCameraObj.GetComponent<Camera>();
            // The camera renders into the texture loaded from Resources instead of to the screen.
            smartphoneCamera.targetTexture = (RenderTexture)Resources.Load("Textures/POV-CameraTexture");

            if (EnableBlobTracking)
            {
                _blobTracking = smartphoneObject.GetComponent<BlobTrackingModule>();
                // Blob tracking is started right away; it does not use the scene lists loaded
                // further down.
                _blobTracking.Startup(m);
               
                _rcmodule.RegisterCommand("CONFIGURE-BLOBTRACKING", (c, rcmodule) =>
                {
                    // A missing key throws KeyNotFoundException, and anything bool.Parse can't
                    // read as true or false, ignoring case, throws FormatException.
                    bool redEnabled = bool.Parse(c.Parameters["red"]);
                    bool greenEnabled = bool.Parse(c.Parameters["green"]);
                    bool blueEnabled = bool.Parse(c.Parameters["blue"]);
                    bool customEnabled = bool.Parse(c.Parameters["custom"]);
                    _blobTracking.ConfigureDetection(redEnabled, greenEnabled, blueEnabled, customEnabled);
                });

                // Initial flip setting; Update reapplies it every frame.
                _blobTracking.FlipPhoneCamera = FlipPhoneCamera;
            }

            if (EnableQRTracking)
            {
                _qrTracking = smartphoneObject.GetComponent<QRTrackingModule>();
                
                // QR Startup is deferred until LoadSceneObjects has filled SceneQRs.
                _rcmodule.RegisterCommand("START-QR-TRACKING", (c, rcmodule) =>
                {
                    _qrTracking.StartDetection();
                });
                
                _rcmodule.RegisterCommand("STOP-QR-TRACKING", (c, rcmodule) =>
                {
                    _qrTracking.StopDetection();
                });
                
                _qrTracking.FlipPhoneCamera = FlipPhoneCamera;
            }

            if (EnableTags)
            {
                _tags = smartphoneObject.GetComponent<TagModuleSim>();
                
                // Tag Startup is likewise deferred until SceneTags has been filled.
                _rcmodule.RegisterCommand("START-TAG", (c, rcmodule) =>
                {
                    _tags.StartDetection();
                });
                
                _rcmodule.RegisterCommand("STOP-TAG", (c, rcmodule) =>
                {
                    _tags.StopDetection();
                });
                
                _rcmodule.RegisterCommand("CHANGE-SIZE-TAG", (c, rcmodule) =>
                {
                    // The size parameter must parse as an int; the tag module stores it as its
                    // marker length.
                    int size = int.Parse(c.Parameters["size"]);
                    _tags.SetMarkerLength(size);
                });
                
                _tags.FlipPhoneCamera = FlipPhoneCamera;
            }

            if (EnableObjectDetection)
            {
                _objectDetection = smartphoneObject.GetComponent<ObjectDetectionModule>();
                
                _rcmodule.RegisterCommand("START-OBJECT-RECOGNITION", (c, rcmodule) =>
                {
                    _objectDetection.RecognitionEnabled = true;
                });
                
                _rcmodule.RegisterCommand("STOP-OBJECT-RECOGNITION", (c, rcmodule) =>
                {
                    _objectDetection.RecognitionEnabled = false;
                });
                
                _objectDetection.FlipPhoneCamera = FlipPhoneCamera;
            }

            // Runs before the deferred Startup calls below so those components see their scene
            // lists.
            if (EnableObjectDetection || EnableQRTracking || EnableTags)
            {
                LoadSceneObjects();
            }
            
            // Start additional modules
            if (EnableQRTracking)
            {
                // Order here: QR, then tags, then object detection, each only when enabled.
                _qrTracking.Startup(m);
            }

            if (EnableTags)
            {
                _tags.Startup(m);
            }

            if (EnableObjectDetection)
            {
                _objectDetection.Startup(m);
            }

            if (EnableCameraStream)
            {
                _cameraStreamModule = smartphoneObject.GetComponent<CameraStreamModule>();
                _cameraStreamModule.Startup(m);
               
                // GetInt returns 0 when the preference was never saved, so SetFps receives 0 in
                // that case.
                var val = PlayerPrefs.GetInt("CameraStreamFPS");
                _cameraStreamModule.SetFps(val);
                _cameraStreamModule.FlipPhoneCamera = FlipPhoneCamera;
                
                // SET-STREAM-FPS and SET-CAMERA-FPS run the same handler; a missing or non-integer
                // fps parameter throws.
                _rcmodule.RegisterCommand("SET-STREAM-FPS", (c, rcmodule) =>
                {
                    int frames = int.Parse(c.Parameters["fps"]);
                    _cameraStreamModule.SetFps(frames);
                });
                
                _rcmodule.RegisterCommand("SET-CAMERA-FPS", (c, rcmodule) =>
                {
                    int frames = int.Parse(c.Parameters["fps"]);
                    _cameraStreamModule.SetFps(frames);
                });
                
                _rcmodule.RegisterCommand("START-STREAM", (c, rcmodule) =>
                {
                    // Read back into isCameraStreaming on the next Update.
                    _cameraStreamModule.IsStreaming = true;
                });
                
                _rcmodule.RegisterCommand("STOP-STREAM", (c, rcmodule) =>
                {
                    _cameraStreamModule.IsStreaming = false;
                });
                
                // Passes the integer id parameter to the stream's SetSyncId.
                _rcmodule.RegisterCommand("SYNC", (c, rcmodule) =>
                {
                    int syncId = int.Parse(c.Parameters["id"]);
                    _cameraStreamModule.SetSyncId(syncId);
                });
            }
        }

        /// <summary>
        /// Start the agent 1st time
        /// </summary>
        public void Start()
        {
            // Any stored value other than 1 keeps the inspector setting.
            if (PlayerPrefs.GetInt("FlipPhoneCamera") == 1)
            {
                FlipPhoneCamera = true;
            }
            
            // Needs a BraverexFramework on the same object; its smartphone replaces any value set
            // in the inspector.
            var framework = GetComponent<BraverexFramework>();
            smartphoneObject = framework.smartphone;
            // Unity calls Start before the first Update, so the component references are set by
            // the time Update reads them.
            Startup(framework.GetBraverexManager());
        }

        /// <summary>
        /// Gets the objects in the scene with the tag "Interactable"
        /// </summary>
        private void LoadSceneObjects()
        {
            // InteractableObjects
            if (GameObject.Find("InteractableObjects") != null)
            {
                // Only direct children are visited and each match is appended, so calling this
                // again without clearing the lists adds entries twice; Update replaces the lists
                // before reloading.
                foreach (Transform obj in GameObject.Find("InteractableObjects").transform)
                {
                    if (obj.tag == "Interactable" || obj.tag == "BraverexAgent")
                    {
                        // Is interactable
                        sceneInteractableObjects.Add(obj.gameObject);
                        
                        // If activated and has QR, add to QR recognition
                        if (EnableQRTracking && obj.gameObject.GetComponentInChildren<QRInfo>() != null && obj.gameObject.activeSelf)
                        {
                            // Only active objects with a QRInfo somewhere below them are tracked.
                            _qrTracking.SceneQRs.Add(obj.gameObject);
                        }

                        // If activated and has Tag, add to Tag recognition
                        if (EnableTags && obj.gameObject.GetComponentInChildren<Tag>() != null && obj.gameObject.activeSelf)
                        {
                            // Only active objects with a Tag somewhere below them are scanned by
                            // the tag module.
                            _tags.SceneTags.Add(obj.gameObject);
                        }

                        // If has DetectableObject component, add to object recognition
                        if (EnableObjectDetection && obj.gameObject.GetComponent<DetectableObject>() != null && obj.gameObject.activeSelf)
                        {
                            // DetectableObject must sit on the object itself, not on a child.
                            _objectDetection.SceneDetectableObjects.Add(obj.gameObject);
                        }
                    }
                }
            }

            // SpawnedRobots
            if (GameObject.Find("SpawnedRobots") != null)
            {
                // Spawned robots feed only object detection, and unlike the interactable objects
                // their active state is not checked.
                foreach (Transform obj in GameObject.Find("SpawnedRobots").transform)
                {
                    if (obj.tag == "BraverexAgent")
                    {
                        // Is interactable
                        sceneInteractableObjects.Add(obj.gameObject);
                    
                        if (EnableObjectDetection && obj.gameObject.GetComponent<DetectableObject>() != null)
                        {
                            _objectDetection.SceneDetectableObjects.Add(obj.gameObject);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update the phone settings of variables
        /// </summary>
        private void Update()
        {
            // A destroyed first entry is taken as a sign that the scene objects were replaced;
            // only index 0 is checked. The objects are reloaded when blob tracking, object
            // detection, QR tracking or tags are enabled.
            if (sceneInteractableObjects.Count > 0 && sceneInteractableObjects[0] == null)
            {
                 // if blob, clear items which are null
                 if(EnableBlobTracking || EnableObjectDetection || EnableQRTracking || EnableTags)    
                 {
                     // Replaced with a new list, because LoadSceneObjects only appends.
                     sceneInteractableObjects = new List<GameObject>();
                 }

                 if (EnableQRTracking)
                 {
                     _qrTracking.SceneQRs = new List<GameObject>();
                 }

                 if (EnableTags)
                 {
                     // New list rather than Clear, so the tag module drops the destroyed objects
                     // before the reload below refills it.
                     _tags.SceneTags = new List<GameObject>();
                 }
        
                 if (EnableObjectDetection)
                 {
                     // Stale detections are dropped too, so no result refers to the destroyed
                     // objects.
                     _objectDetection.DetectedObjects = new List<DetectedObject>();
                     _objectDetection.SceneDetectableObjects = new List<GameObject>();
                 }

                 if (EnableBlobTracking || EnableObjectDetection || EnableQRTracking || EnableTags)
                 {
                     LoadSceneObjects();
                 }
            }
            
            if (EnableBlobTracking)
            {
                // The scan runs before the blob values are read, so the fields reflect this frame.
                _blobTracking.UpdateScan();

                // Update blob data from images
                redPosition = _blobTracking.redBlob.GetPosition();
                redSize = _blobTracking.redBlob.GetSize();
                bluePosition = _blobTracking.blueBlob.GetPosition();
                blueSize = _blobTracking.blueBlob.GetSize();
                greenPosition = _blobTracking.greenBlob.GetPosition();
                greenSize = _blobTracking.greenBlob.GetSize();
                customPosition = _blobTracking.customBlob.GetPosition();
                customSize = _blobTracking.customBlob.GetSize();

                // Applied after the scan, so a changed flip takes effect on the next frame; the
                // same holds for the other components below.
                _blobTracking.FlipPhoneCamera = FlipPhoneCamera;
            }

            if (EnableQRTracking)
            {
                _qrTracking.UpdateDetection();
                
                // Update QR-related data
                currentQR = _qrTracking.CurrentQr;
                // Position, distance and size are read only when a QR is current.
                if (currentQR != null)
                {
                    currentQRPosition = currentQR.Position;
                    currentQRDistance = currentQR.Distance;
                    currentQRSize = currentQR.Size;
                }

                _qrTracking.FlipPhoneCamera = FlipPhoneCamera;
            }

            if (EnableTags)
            {
                // After detection CurrentTags refers to the list the tag module just built; since
                // that list is replaced on each enabled update, the reference keeps one update's
                // result.
                _tags.UpdateDetection();
                
                // Update AR-Marker-related data
                CurrentTags = _tags.CurrentTags;
                
                _tags.FlipPhoneCamera = FlipPhoneCamera;
            }
            
            if (EnableObjectDetection)
            {
                // While recognition is off, currentlyDetectedObjects keeps its last value.
                if (_objectDetection.RecognitionEnabled)
                {
                    _objectDetection.UpdateDetection();
                    
                    // Update detected object data
                    currentlyDetectedObjects = _objectDetection.DetectedObjects;                
                }
                
                _objectDetection.FlipPhoneCamera = FlipPhoneCamera;
            }

            if (EnableCameraStream)
            {
                // The stream is updated before its state is copied, so commands such as
                // START-STREAM show up in isCameraStreaming on the same frame's read.
                _cameraStreamModule.UpdateStream();
                
                // Update camera steam data
                cameraStreamFps = _cameraStreamModule.StreamFPS;
                isCameraStreaming = _cameraStreamModule.IsStreaming;

                _cameraStreamModule.FlipPhoneCamera = FlipPhoneCamera;
            }
        }
    }
}

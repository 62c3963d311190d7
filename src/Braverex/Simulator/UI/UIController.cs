/*
 * Runs the simulation's control bar and robot view panels. Awake keeps a single instance and wires
 * the bar's buttons to handlers. Start looks up and hides the view, touch and Wi-Fi elements and
 * creates the listener list. Each frame, Update takes the first spawned robot when none is
 * current, refreshes the touch screen texture, IP text and connection icon, and mirrors the view
 * if asked. It then handles keyboard shortcuts and writes the time speed. Registered IUIListener
 * objects are told about pause, resume, stop, reset and going back, always from these handlers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Braverex.Modules;
using Braverex.Simulator.Scenes;
using Braverex.Simulator.Scenes.Custom;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    /// <summary>
    /// Singleton controller for the in-scene control bar. It finds its UI by fixed hierarchy paths
    /// under "BraverexInterface/UICanvas", so renaming those objects breaks lookups.
    /// </summary>
    public class UIController : MonoBehaviour
    {
        /// <summary>
        /// Set by the first Awake; a later UIController finding another instance here destroys its
        /// own GameObject.
        /// </summary>
        public static UIController instance;

        /// <summary>
        /// Start replaces this field and the other interface fields with objects found by path, so
        /// references set in the Inspector for them do not survive.
        /// </summary>
        public GameObject robotSwapButton; // Change the braverex
        public Text cameraText; // To show the "Braverex followed"
        public Text infoText; // Edit text for Braverex UI
        public GameObject braverexTouchUI;
        public MeshRenderer smartphoneRenderer;

        public GameObject braverexPOVUI;
        public Image braverexConnectedIcon; // Edit image for Braverex UI

        public Camera mainCamera; // Main SB3 Camera
        /// <summary>
        /// Index into SceneSpawners used only by SwapCurrentRobot; its default of 0 matches Update
        /// picking spawner 0 first.
        /// </summary>
        public int currentBraverexIdx;
        public GameObject currentBraverex;

        /// <summary>
        /// Read again from the current robot every frame, so it follows robot swaps.
        /// </summary>
        private WebSocketRemoteControlModule _wsrcm;

        /// <summary>
        /// While true, the end of Update writes a near-zero time speed in place of SimulationSpeed.
        /// </summary>
        public bool simulationPaused = false;

        public string backSceneName = SceneLoader.UIScene.WorldSelect_Dynamic.ToString();

        /// <summary>
        /// Taken from the same GameObject in Start; Update and the swap and reset handlers all need
        /// it.
        /// </summary>
        private BraverexSpawnerManager spawnerManager;

        /// <summary>
        /// Replaced whenever the current robot changes; Update reads HasTouchUI from it every
        /// frame.
        /// </summary>
        private RobotTypePreferences currentRobotPrefs;
        /// <summary>
        /// Cycled by IncreaseSimulationSpeed; SimulationSpeedIdx 0 and SimulationSpeed 1 start in
        /// step with the first entry.
        /// </summary>
        public List<int> SimulationSpeedValues = new List<int>() {1, 2, 4, 8, 10};
        public int SimulationSpeedIdx;
        public int SimulationSpeed = 1;

        /// <summary>
        /// Loaded from PlayerPrefs in Start; Update mirrors the view image horizontally while it is
        /// set.
        /// </summary>
        public bool FlipPhoneCamera;

        /// <summary>
        /// Created in Start, so Suscribe, the handlers that notify listeners and UnsuscribeAll need
        /// Start to have run.
        /// </summary>
        private List<IUIListener> _uiListeners;
        /// <summary>
        /// Copies HasTouchUI of the current robot and decides whether the view toggle also toggles
        /// the touch group.
        /// </summary>
        public bool TouchUIEnabled;
        /// <summary>
        /// The scene BackToWorldSelect loads.
        /// </summary>
        public SceneLoader.UIScene worldSelectSene = SceneLoader.UIScene.WorldSelect_Dynamic;

        /// <summary>
        /// Applied once, through SetEditButton in Start.
        /// </summary>
        public bool IsEditableWorld;

        /// <summary>
        /// Adding the same listener twice makes it get each notification twice; Unsuscribe removes
        /// one entry per call.
        /// </summary>
        public void Suscribe(IUIListener listener)
        {
            _uiListeners.Add(listener);
        }

        public void Unsuscribe(IUIListener listener)
        {
            _uiListeners.Remove(listener);
        }

        public void UnsuscribeAll()
        {
            _uiListeners.Clear();
        }

        private void Start()
        {
            spawnerManager = GetComponent<BraverexSpawnerManager>();

            // GetComponentInChildren also checks the object itself, so the Text can sit on the
            // named object.
            cameraText = GameObject.Find("BraverexInterface/UICanvas/POVGroup/BraverexCameraText/Text").transform
                .GetComponentInChildren<Text>();
            robotSwapButton = GameObject.Find("BraverexInterface/UICanvas/POVGroup/BraverexCameraText/SwapButton").gameObject;
            infoText = GameObject.Find("BraverexInterface/UICanvas/POVGroup/InfoText").transform.GetComponentInChildren<Text>();
            braverexPOVUI = GameObject.Find("BraverexInterface/UICanvas/POVGroup").gameObject;
            braverexTouchUI = GameObject.Find("BraverexInterface/UICanvas/TouchGroup").gameObject;
            braverexConnectedIcon = GameObject.Find("BraverexInterface/UICanvas/POVGroup/WifiIcon").transform
                .GetComponentInChildren<Image>();

            cameraText.text = "BRAVEREX CAMERA";
            infoText.text = "";

            // Lookups above must run while the groups are still active, because GameObject.Find
            // skips inactive objects and the groups are hidden just below.
            mainCamera = Camera.main;

            braverexPOVUI.SetActive(false);
            braverexConnectedIcon.enabled = false;
            braverexTouchUI.SetActive(false);

            // The camera starts free; ToggleCameraLock flips FollowRobot from here.
            if (mainCamera.GetComponent<CameraMotorV3>() != null)
            {
                mainCamera.GetComponent<CameraMotorV3>().FollowRobot = false;
            }

            // GetInt returns 0 for a missing key, so the flip is off until the preference is
            // stored as 1.
            if (PlayerPrefs.GetInt("FlipPhoneCamera") == 1)
            {
                FlipPhoneCamera = true;
            }

            // The Edit button was wired in Awake while still active; hiding it here keeps that
            // listener.
            SetEditButton(IsEditableWorld);
            
            _uiListeners = new List<IUIListener>();
        }

        void Update()
        {
            // The pause check at the end of Update overwrites this value in the same frame.
            GetComponent<TimeSpeedController>().TimeSpeed = SimulationSpeed;

            // Unity's == treats a destroyed object as null, so after the robots are respawned the
            // first spawner's robot is picked again here.
            if (currentBraverex == null && spawnerManager.SceneSpawners.Count > 0)
            {
                currentBraverex = spawnerManager.SceneSpawners[0].SpawnedRobot;
                currentRobotPrefs =
                    RobotTypeManager.GetRobotPreferences(currentBraverex.GetComponent<BraverexFramework>().RobotType);

                if (mainCamera.GetComponent<CameraMotorV3>() != null)
                {
                    mainCamera.GetComponent<CameraMotorV3>().Target = currentBraverex.transform;
                }

                // With several robots the label names the robot number, for example "BRAVEREX 2
                // CAMERA"; with one robot only the base name is shown.
                if (spawnerManager.SceneSpawners.Count > 1)
                {
                    cameraText.text =
                        $"{currentRobotPrefs.RobotBaseName.ToUpper()} {currentBraverex.GetComponent<BraverexFramework>().BraverexIDX} CAMERA";
                }
                else
                {
                    cameraText.text = $"{currentRobotPrefs.RobotBaseName.ToUpper()} CAMERA";
                }

                // With one robot there is nothing to swap to, so the swap button is hidden.
                if (spawnerManager.SceneSpawners.Count == 1)
                {
                    robotSwapButton.SetActive(false);
                }
            }

            if (currentBraverex != null)
            {

                // Runs every frame, so touch settings and connection state follow the current
                // robot without any event.
                TouchUIEnabled = currentRobotPrefs.HasTouchUI;


                if (currentRobotPrefs.HasTouchUI)
                {
                    // Copies the emission map of the phone model's second material into the touch
                    // panel, which needs a child named "smartphoneModel" with at least two
                    // materials.
                    smartphoneRenderer = currentBraverex.GetComponent<BraverexFramework>().smartphone.transform
                        .Find("smartphoneModel")
                        .GetComponent<MeshRenderer>();
                    braverexTouchUI.GetComponentInChildren<RawImage>().texture =
                        smartphoneRenderer.materials[1].GetTexture("_EmissionMap");
                }

                // When the robot has no such module, the IP text and icon keep whatever was last
                // written.
                _wsrcm = currentBraverex.GetComponent<WebSocketRemoteControlModule>();


                if (_wsrcm != null)
                {
                    infoText.text = "IP: " + _wsrcm.Address;

                    if (_wsrcm.IsActive())
                    {
                        braverexConnectedIcon.enabled = true;
                    }
                    else
                    {
                        braverexConnectedIcon.enabled = false;
                    }
                }
            }

            if (FlipPhoneCamera)
            {
                // Transform.Find is used here because it also finds children of the hidden view
                // group, which GameObject.Find would not.
                braverexPOVUI.transform.Find("BraverexPOV").GetComponent<RectTransform>().localScale =
                    new Vector3(-1, 1, 1);
            }
            else
            {
                braverexPOVUI.transform.Find("BraverexPOV").GetComponent<RectTransform>().localScale =
                    new Vector3(1, 1, 1);
            }

            // SHORTCUTS

            // ESC -> Exit
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                BackToWorldSelect();
            }
            // BACKSPACE -> Reload
            if (Input.GetKeyDown(KeyCode.Backspace))
            {
                ResetSimulation();
            }
            // SPACE -> Play/Stop
            if (Input.GetKeyDown(KeyCode.Space) && GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/PlayPauseBtn").activeSelf)
            {
                PlayPauseSimulation();
            }
            // C -> Lock/Free camera
            if (Input.GetKeyDown(KeyCode.C))
            {
                ToggleCameraLock();
            }
            // ENTER -> Show/Hide Braverex POV
            if (Input.GetKeyDown(KeyCode.Return))
            {
                ToggleBraverexPOVUI();
            }


            // ACTIVATORS CHECK

            if (simulationPaused)
            {
                // A tiny positive scale instead of SimulationSpeed; the chosen speed stays stored
                // and comes back on resume.
                GetComponent<TimeSpeedController>().TimeSpeed = 0.000001f;
            }
            else
            {
                GetComponent<TimeSpeedController>().TimeSpeed = SimulationSpeed;
            }
        }

        public void SwapCurrentRobot()
        {
            if (currentBraverex != null && spawnerManager.SceneSpawners.Count > 1)
            {
                // Wraps around the spawners: with three robots and index 2, (2 + 1) % 3 gives 0.
                currentBraverexIdx = (currentBraverexIdx + 1) % (spawnerManager.SceneSpawners.Count);
                currentBraverex = spawnerManager.SceneSpawners[currentBraverexIdx].SpawnedRobot.gameObject;
                currentRobotPrefs =
                    RobotTypeManager.GetRobotPreferences(currentBraverex.GetComponent<BraverexFramework>().RobotType);

                TouchUIEnabled = currentRobotPrefs.HasTouchUI;
                // Shows the touch UI for the new robot type only while the POV panel is open.
                braverexTouchUI.SetActive(TouchUIEnabled && braverexPOVUI.activeSelf);

                cameraText.text =
                    $"{currentRobotPrefs.RobotBaseName.ToUpper()} {currentBraverex.GetComponent<BraverexFramework>().BraverexIDX} CAMERA";

                if (mainCamera.GetComponent<CameraMotorV3>() != null)
                {
                    mainCamera.GetComponent<CameraMotorV3>().Target = currentBraverex.transform;
                }

                // The view texture is bound right away, so an open view shows the new robot's
                // phone camera at once.
                RawImage img = braverexPOVUI.transform.Find("BraverexPOV").GetComponent<RawImage>();
                Camera smartphoneCam = currentBraverex.GetComponent<VisionModule>().smartphoneCamera;
                img.texture = smartphoneCam.targetTexture;
            }
        }

        private void ToggleBraverexPOVUI()
        {
            if (currentBraverex != null)
            {
                // The view texture is bound again on every toggle, whichever robot is current.
                braverexPOVUI.SetActive(!braverexPOVUI.activeSelf);

                RawImage img = braverexPOVUI.transform.Find("BraverexPOV").GetComponent<RawImage>();
                Camera smartphoneCam = currentBraverex.GetComponent<VisionModule>().smartphoneCamera;
                img.texture = smartphoneCam.targetTexture;

                if (TouchUIEnabled)
                {
                    // Flipped apart from the view group; SwapCurrentRobot keeps both in step by
                    // setting touch active only while the view is open.
                    braverexTouchUI.SetActive(!braverexTouchUI.activeSelf);
                }
            }
        }


        private void PlayPauseSimulation()
        {

            GameObject PlayPauseBtn = GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/PlayPauseBtn");
            
            GameObject pauseIcon = PlayPauseBtn.transform.Find("PauseIcon").gameObject;
            GameObject playIcon = PlayPauseBtn.transform.Find("PlayIcon").gameObject;

            // Both icons are flipped, assuming exactly one of them is active, and the tooltip then
            // follows whichever is now showing.
            pauseIcon.SetActive(!pauseIcon.activeSelf);
            playIcon.SetActive(!playIcon.activeSelf);
            
            ButtonTooltip tooltip = PlayPauseBtn.GetComponent<ButtonTooltip>();
            
            if (pauseIcon.activeSelf)
            {
                tooltip.TextContent =
                    LocalizationSettings.StringDatabase.GetLocalizedString("BraverexInterface", "pause");
            }

            if (playIcon.activeSelf)
            {
                tooltip.TextContent =
                    LocalizationSettings.StringDatabase.GetLocalizedString("BraverexInterface", "play");
            }

            // Listeners see the state before the flip: when not paused they get OnPause, and only
            // afterwards does simulationPaused turn true.
            foreach (var listener in _uiListeners)
            {
                if (!simulationPaused)
                {
                    listener.OnPause();
                }
                else
                {
                    listener.OnResume();
                }
            }

            simulationPaused = !simulationPaused;
            
        }

        private void IncreaseSimulationSpeed()
        {
            
            // Found by path, which works only while the speed button is active, the only state in
            // which it can be clicked.
            TextMeshProUGUI speedText = GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/SpeedBtn").transform.Find("Text").GetComponent<TextMeshProUGUI>();
            
            // Cycles the speed: from index 4 (10) it wraps to index 0, so the label goes from
            // "10x" back to "1x".
            SimulationSpeedIdx = (SimulationSpeedIdx + 1) % (SimulationSpeedValues.Count);
            SimulationSpeed = SimulationSpeedValues[SimulationSpeedIdx];
            speedText.text = $"{SimulationSpeed}x";

        }

        /// <summary>
        /// Does nothing until a robot is current, so icons, tooltip and camera motor change
        /// together.
        /// </summary>
        private void ToggleCameraLock()
        {
            if (currentBraverex != null)
            {
                GameObject FollowBtn = GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/CameraBtn");
            
                GameObject freeIcon = FollowBtn.transform.Find("FreeIcon").gameObject;
                GameObject lockIcon = FollowBtn.transform.Find("LockIcon").gameObject;

                // Swaps which icon shows; the tooltip then follows the icon left active.
                freeIcon.SetActive(!freeIcon.activeSelf);
                lockIcon.SetActive(!lockIcon.activeSelf);
                
                ButtonTooltip tooltip = FollowBtn.GetComponent<ButtonTooltip>();

                if (freeIcon.activeSelf)
                {
                    tooltip.TextContent = LocalizationSettings.StringDatabase.GetLocalizedString("BraverexInterface", "camera-free");
                }

                if (lockIcon.activeSelf)
                {
                    tooltip.TextContent = LocalizationSettings.StringDatabase.GetLocalizedString("BraverexInterface", "camera-lock");
                }

                if (mainCamera.GetComponent<CameraMotorV3>() != null)
                {
                    // Flips follow mode only when the camera has the motor, while the icons flip
                    // regardless.
                    mainCamera.GetComponent<CameraMotorV3>().FollowRobot = !mainCamera.GetComponent<CameraMotorV3>()
                        .FollowRobot;
                }
            }
        }

        public void SetUIVisibility(bool visible)
        {
            // Disables only the Canvas component, so the UI objects stay active and the path
            // lookups elsewhere still find them.
            GameObject.Find("UICanvas").GetComponent<Canvas>().enabled = visible;
        }

        private void StopSimulation()
        {
            // Acts on the single object named "BraverexSpawner" rather than on the current robot.
            BraverexFramework fw = GameObject.Find("BraverexSpawner").GetComponent<BraverexSpawner>()
                .SpawnedRobotFramework;
            RemoteControlModule rcm = fw.GetComponent<RemoteControlModule>();

            foreach (var listener in _uiListeners)
            {
                listener.OnStop();
            }

            // The queue is paused before the motors stop and the queue is cleared, so no queued
            // command can start a motor again in between.
            rcm.SetQueuePaused(true);
            fw.GetIRob().StopMotors();
            rcm.ClearCommandsQueue();
            rcm.SetQueuePaused(false);
        }

        public void ResetSimulation()
        {
            SceneLoader.ReloadScene();
            // Respawning right after the reload call leaves currentBraverex to be picked again in
            // Update.
            spawnerManager.SpawnRobots();
            
            foreach (var listener in _uiListeners)
            {
                // Listeners are told after the respawn call has run.
                listener.OnReset();
            }
        }

        private void EditCurrentWorld()
        {
            // First remove the current scene, keeping the main camera
            SceneLoader.DestroyEverything(new List<GameObject>() { Camera.main.gameObject });
            // Then load Custom world editor scene
            SceneLoader.LoadScene(SceneLoader.WorldScene.CustomWorldEditor);
        }
        
        public void BackToWorldSelect()
        {
            
            // Listeners get OnBack after the scene objects are destroyed and before the world
            // selection scene loads.
            SceneLoader.DestroyEverything();
            
            foreach (var listener in _uiListeners)
            {
                listener.OnBack();
            }
            
            SceneLoader.LoadScene(worldSelectSene);
            
        }
        
        
        private void Awake()
        {
            // The duplicate's GameObject is destroyed, but Awake still goes on to wire the buttons
            // below.
            if (instance != null && instance != this)
            {
                Destroy(this.gameObject);
            }
            else
            {
                instance = this;
            }

            // Shown only when the "SimplerRobotPhysics" preference is 1; once hidden,
            // GameObject.Find returns null for it further down, so no click handler is added.
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/SpeedBtn")
                .SetActive(PlayerPrefs.GetInt("SimplerRobotPhysics") == 1);
            
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/ExitBtn")
                .GetComponent<Button>().onClick.AddListener(() =>
                {
                    BackToWorldSelect();
                });
            
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/PlayPauseBtn")
                .GetComponent<Button>().onClick.AddListener(() =>
                {
                    PlayPauseSimulation();
                });
            
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/ReloadBtn")
                .GetComponent<Button>().onClick.AddListener(() =>
                {
                    ResetSimulation();
                });
            
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/CameraBtn")
                .GetComponent<Button>().onClick.AddListener(() =>
                {
                    ToggleCameraLock();
                });
            
            GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/EyeBtn")
                .GetComponent<Button>().onClick.AddListener(() =>
                {
                    ToggleBraverexPOVUI();
                });
            
            // May be missing, hence the null check; Start can later hide it through SetEditButton.
            GameObject EditBtn = GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/EditBtn");
            
            if (EditBtn != null)
            {
                EditBtn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    EditCurrentWorld();
                });
            }
            
            GameObject SpeedBtn = GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/SpeedBtn");
            
            if (SpeedBtn != null)
            {
                SpeedBtn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    IncreaseSimulationSpeed();
                });
            }

        }

        public void SetEditButton(bool isActive)
        {
            // GameObject.Find skips inactive objects, so an element hidden by an earlier call is
            // not found here and stays hidden.
            GameObject EditBtn = GameObject.Find("BraverexInterface/UICanvas/ButtonsLayout/EditBtn");
            if (EditBtn != null)
            {
                EditBtn.SetActive(isActive);
            }

            GameObject positionTooltip = GameObject.Find("BraverexInterface/UICanvas/PositionTooltip");
            if (positionTooltip != null)
            {
                positionTooltip.SetActive(isActive);
            }
            
            GameObject gridCursor = GameObject.Find("BraverexInterface/UICanvas/GridCursor");
            if (gridCursor != null)
            {
                gridCursor.SetActive(isActive);
            }
        }
        
    }
}

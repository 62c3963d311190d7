/*
 * Drives one scene camera that sits on a look-at point, TargetLookAt, and is moved onto it every
 * Update. While Time.timeScale is at least 1, LateUpdate applies mouse input in order: the wheel
 * zooms through orthographic size, right drag rotates, and middle or Shift plus right drag pans.
 * If FollowRobot is set and a target exists, the look-at point tracks the robot instead of
 * panning. A missing target is searched for among spawned robots, and Awake keeps only the first
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using UnityEngine.InputSystem;
using Braverex.Modules;
using Braverex.Simulator.Scenes;

namespace Braverex.Simulator.UI
{
    public class CameraMotorV3 : MonoBehaviour
    {
        /// <summary>
        /// Set by Awake to the first instance; any later instance destroys its own GameObject.
        /// </summary>
        public static CameraMotorV3 Instance;

        public Camera SceneCamera;

        private Vector3 previousPositionRotation;
        
        public Transform Target;

        public float CameraDistance;
        private float _startingDistance;
        private float _desiredDistance;
        private float _velocityDistance;

        public float MouseWheelSensitivity = 50;

        public float CameraDistanceMin = 200f;
        /// <summary>
        /// Mathf.Clamp receives CameraDistanceMax as the minimum and CameraDistanceMin as the
        /// maximum, so with the defaults the distance stays between 1 and 200.
        /// </summary>
        public float CameraDistanceMax = 1f;

        public float CameraDistanceSmooth = 0.05f;

        [Range(0f, 360f)]
        int _maxRotationInOneSwipe = 180;
        [Range(0.01f, 5f)]
        public float targetDistance=1;

        public float MouseSensitivityX = 0.1f;
        public float MouseSensitivityY = 0.2f;

        public float panBound = 0.01f;

        public float X_Smooth = 0.05f;
        public float Y_Smooth = 0.1f;
        public float Z_Smooth = 0.1f;
        /// <summary>
        /// SmoothDamp velocities that carry over between frames.
        /// </summary>
        private float velX = 0, velY = 0, velZ = 0;

        public bool FollowRobot;
        public Vector3 FollowCurrentLookAt;
        public Vector3 TargetLookAt;

        private Vector3 startMousePos;

        private void Start()
        {
            SceneCamera = GetComponent<Camera>();
            // Clamped before it is recorded, so Reset always returns to an in-range distance.
            CameraDistance = Mathf.Clamp(CameraDistance, CameraDistanceMax, CameraDistanceMin);
            _startingDistance = CameraDistance;
            // Starting the look-at point at the camera's own position means the first Update does
            // not move the camera.
            TargetLookAt = gameObject.transform.position;
            Reset();
        }

        public void Reset()
        {
            // Setting both values ends any zoom that is still easing.
            CameraDistance = _startingDistance;
            _desiredDistance = CameraDistance;
        }

        public static float ClampAngle(float angle, float min, float max)
        {
            // Wraps any angle into 0..360 before clamping, so -30 becomes 330.
            return Mathf.Clamp((angle % 360f + 360f) % 360f, min, max);
        }

        //Adjust the camera distance using mousewheel
        public void UpdateZoom()
        {
            // Wheel values within ±0.01 are ignored and leave the desired distance unchanged.
            float scrollDeadZone = 0.01f;
            if (Input.GetAxis("Mouse ScrollWheel") < -scrollDeadZone)
            {
                // Scrolling down adds distance. For example, distance 10, scroll -0.1 and
                // sensitivity 50 give 15, which is then clamped.
                _desiredDistance = Mathf.Clamp((CameraDistance + (-Input.GetAxis("Mouse ScrollWheel") * MouseWheelSensitivity)), CameraDistanceMax, CameraDistanceMin);
            }

            if (Input.GetAxis("Mouse ScrollWheel") > scrollDeadZone)
            {
                _desiredDistance = Mathf.Clamp((CameraDistance + (-Input.GetAxis("Mouse ScrollWheel") * MouseWheelSensitivity)), CameraDistanceMax, CameraDistanceMin);
            }

            // Runs every frame, so the size keeps easing toward the desired distance after the
            // wheel stops.
            CameraDistance = Mathf.SmoothDamp(CameraDistance, _desiredDistance, ref _velocityDistance, CameraDistanceSmooth);
            SceneCamera.orthographicSize = CameraDistance;
        }

        //Rotate around the target (the robot) using the mouse
        public void UpdateRotation()
        {
            // Shift plus right drag is used for panning, so rotation ignores it.
            if (Input.GetKey(KeyCode.LeftShift)==false)
            {
                if (Input.GetMouseButtonDown(1))
                {
                    // Records the press point in viewport units (0 to 1) so that later frames
                    // measure movement from it.
                    previousPositionRotation = SceneCamera.ScreenToViewportPoint(Input.mousePosition);
                }
                else if (Input.GetMouseButton(1))
                {
                    Vector3 pos = SceneCamera.ScreenToViewportPoint(Input.mousePosition);
                    Vector3 direction = previousPositionRotation - pos;

                    // Horizontal drag becomes yaw and vertical drag becomes pitch. Moving 0.1 of
                    // the width turns 18 degrees with the default of 180.
                    float rotationAroundYAxis = -direction.x * _maxRotationInOneSwipe;
                    float rotationAroundXAxis = direction.y * _maxRotationInOneSwipe;

                    SceneCamera.transform.Rotate(new Vector3(1, 0, 0), rotationAroundXAxis);
                    // Yaw turns about world up while pitch uses the local x axis, so yaw stays
                    // about the vertical at any pitch.
                    SceneCamera.transform.Rotate(new Vector3(0, 1, 0), rotationAroundYAxis, Space.World);
                    previousPositionRotation = pos;
                }
            }
        }

        private void UpdatePan()
        {
            if (FollowRobot && Target != null)
            {
                Vector3 followOffset = Vector3.zero;
                Vector3 diff = (TargetLookAt - Target.position);
                // When the look-at point is more than panBound from the target on an axis, the
                // offset is set to panBound toward the side where the look-at point lies.
                if (diff.x > panBound || diff.x < -panBound)
                {
                    if (Target.position.x < TargetLookAt.x)
                        followOffset.x = panBound;
                    else
                        followOffset.x = -panBound;
                }

                if (diff.z > panBound || diff.z < -panBound)
                {
                    if (Target.position.z < TargetLookAt.z)
                        followOffset.z = panBound;
                    else
                        followOffset.z = -panBound;
                }
                FollowCurrentLookAt = Target.position + followOffset;
                // The damped value starts at the target's coordinate and moves toward the offset
                // point, with the smooth time scaled by deltaTime.
                float x = Mathf.SmoothDamp(Target.position.x, FollowCurrentLookAt.x, ref velX, X_Smooth * Time.deltaTime);
                float z = Mathf.SmoothDamp(Target.position.z, FollowCurrentLookAt.z, ref velZ, Z_Smooth * Time.deltaTime);
                // Height is not damped; it is the target's y plus targetDistance.
                TargetLookAt = new Vector3(x, Target.position.y + targetDistance, z);

                return;
            }

            if (Input.GetMouseButtonDown(2) || (Input.GetKey(KeyCode.LeftShift) && Input.GetMouseButtonDown(1)))
            {
                // The drag start is taken in world space with its height zeroed, so panning moves
                // only along x and z.
                startMousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                startMousePos.y = 0;
            }

            if (Input.GetMouseButton(2) || (Input.GetKey(KeyCode.LeftShift) && Input.GetMouseButton(1)))
            {
                Vector3 movePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                movePos.y = 0;

                // Adds the difference between the press point and the current point to the look-at
                // point on each drag frame.
                TargetLookAt += startMousePos - movePos;
            }
        }

        private void Update()
        {
            // Searches every frame until a target is found. The loop does not stop early, so the
            // last child with a WebSocketRemoteControlModule or a Rigidbody wins.
            if (Target == null)
            {
                GameObject robots = GameObject.Find("SpawnedRobots");
                if (robots != null)
                { 
                    foreach (Transform robot in robots.transform)
                    {
                        if (robot.GetComponent<WebSocketRemoteControlModule>()!=null)
                        {
                            Target = robot;
                        } 
                        else if (robot.GetComponent<Rigidbody>() != null)
                        {
                            Target = robot;
                        }
                    }
                }
            }
            // The camera sits exactly on the look-at point; zoom comes from orthographic size, not
            // from distance.
            SceneCamera.transform.position = TargetLookAt;
           
        }

        void LateUpdate()
        {
            // All camera input pauses while the simulation runs below normal speed.
            if (Time.timeScale >= 1)
            {
                UpdateZoom();
                UpdateRotation();
                UpdatePan();
            }
        }

        private void Awake()
        {
            if (Instance != null && Instance != this)
            {
                Destroy(gameObject);
            }
            else
            {
                Instance = this;
            }
        }
    }
}

/*
 * Simulates object detection for each GameObject in SceneDetectableObjects. Objects whose collider
 * bounds are inside the camera frustum are probed with nine raycasts, one at the centre and eight
 * at points halfway toward the bounds corners. From those hits it derives screen position, pixel
 * size, rotation difference and distance-based confidence, and keeps objects passing every limit
 * on their DetectableObject. Results go to NotifyObjectsDetected whenever any are found, and once
 * more with an empty list on the first call after detections stop. Startup must run first to set
 * the manager and the remote module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braverex.Manager;
using Braverex.Modules.Commands;
using Braverex.Simulator.Scenes.Objects;
using Unity.VisualScripting;
using UnityEngine;
using Debug = UnityEngine.Debug;

namespace Braverex.Modules {
    public class ObjectDetectionModule : AObjectDetectionModule {
        private string _TAG = nameof(ObjectDetectionModule);

        public LayerMask IgnoredLayers;
        public Camera SmartphoneCamera;

        private int _lostThreshold = 5;
        private int _lastDetectedCount = 0;

        public List<DetectedObject> DetectedObjects = new List<DetectedObject>();
        /// <summary>
        /// Compared with the scaled distance (hit distance times DistanceMetricFactor), so 150 with
        /// factor 10 allows 15 world units.
        /// </summary>
        public float MaxDetectionDistance = 150f;
        public float DistanceMetricFactor = 10;

        /// <summary>
        /// Each entry must carry a DetectableObject component and have a collider, either assigned
        /// in it or found on the object or its children.
        /// </summary>
        public List<GameObject> SceneDetectableObjects = new List<GameObject>();

        public bool RecognitionEnabled = false;
        public bool FlipPhoneCamera = false;

        private Plane[] _planes;
        private Plane _farPlane;

        
        public override void Startup(BraverexManager manager) {
            m = manager;
            rcModule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));

            // Resets these fields on every Startup, overriding values set in the Inspector.
            MaxDetectionDistance = 150f;

            RecognitionEnabled = false;
        }

        public void UpdateDetection() {
            DetectedObjects = new List<DetectedObject>();

            _planes = GeometryUtility.CalculateFrustumPlanes(SmartphoneCamera);

            foreach (var detectableObject in SceneDetectableObjects) {
                DetectedObject detection = null;
                var shouldAdd = false;

                var doOther = detectableObject.GetComponent<DetectableObject>();

                Collider doCollider;
                if (doOther.DetectableCollider == null) {
                    doCollider = detectableObject.GetComponentInChildren<Collider>();
                } else {
                    doCollider = doOther.DetectableCollider;
                }
                
                // Objects whose bounds lie fully outside the frustum are skipped and never
                // detected.
                if (GeometryUtility.TestPlanesAABB(_planes, doCollider.bounds)) {
                    var pointsToCheck = new List<Tuple<Vector3, bool>>();
                    // The centre ray comes first. Only its hit sets the distance, so if another
                    // object blocks it the distance stays -1 and the object is rejected. The
                    // corner rays aim at points halfway between the centre and each bounds corner,
                    // because extents are halved.
                    pointsToCheck.Add(Tuple.Create(doCollider.bounds.center - SmartphoneCamera.transform.position, false));
                
                    // 8 corners raycasts rays
                    pointsToCheck.Add(Tuple.Create(doCollider.bounds.center - doCollider.bounds.extents / 2 - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(doCollider.bounds.center + doCollider.bounds.extents / 2 - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(new Vector3(doCollider.bounds.center.x + (doCollider.bounds.extents.x / 2), doCollider.bounds.center.y + (doCollider.bounds.extents.y / 2), doCollider.bounds.center.z - (doCollider.bounds.extents.z / 2)) - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(new Vector3(doCollider.bounds.center.x + (doCollider.bounds.extents.x / 2), doCollider.bounds.center.y - (doCollider.bounds.extents.y / 2), doCollider.bounds.center.z + (doCollider.bounds.extents.z / 2)) - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(new Vector3(doCollider.bounds.center.x + (doCollider.bounds.extents.x / 2), doCollider.bounds.center.y - (doCollider.bounds.extents.y / 2), doCollider.bounds.center.z - (doCollider.bounds.extents.z / 2)) - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(new Vector3(doCollider.bounds.center.x - (doCollider.bounds.extents.x / 2), doCollider.bounds.center.y + (doCollider.bounds.extents.y / 2), doCollider.bounds.center.z + (doCollider.bounds.extents.z / 2)) - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(new Vector3(doCollider.bounds.center.x - (doCollider.bounds.extents.x / 2), doCollider.bounds.center.y + (doCollider.bounds.extents.y / 2), doCollider.bounds.center.z - (doCollider.bounds.extents.z / 2)) - SmartphoneCamera.transform.position, false));
                    pointsToCheck.Add(Tuple.Create(new Vector3(doCollider.bounds.center.x - (doCollider.bounds.extents.x / 2), doCollider.bounds.center.y - (doCollider.bounds.extents.y / 2), doCollider.bounds.center.z + (doCollider.bounds.extents.z / 2)) - SmartphoneCamera.transform.position, false));

                    var minDistance = -1f;
                    for (int i = 0; i < pointsToCheck.Count; i++) {
                        RaycastHit hit = new RaycastHit();

                        var currPoint = pointsToCheck[i].Item1;
                        
                        // Each ray points from the camera toward its probe point and may hit the
                        // object anywhere along the way.
                        if (Physics.Raycast(SmartphoneCamera.transform.position, currPoint, out hit, SmartphoneCamera.farClipPlane, ~IgnoredLayers)) {
                            // A hit on the root object or any of its children counts as visible.
                            if (hit.transform.IsChildOf(detectableObject.transform)) {
                                pointsToCheck[i] = Tuple.Create(currPoint, true);
                                
                                if (i==0)
                                    minDistance = (hit.distance) * DistanceMetricFactor;
                               
                            }
                        }
                    }

                    // The fraction of the nine rays that reached the object. For example, 6 hits
                    // give about 0.667.
                    var raycastHitCounter = pointsToCheck.Count(d => d.Item2);
                    float visiblePercent = (float) raycastHitCounter / pointsToCheck.Count;

                    // A component-wise Euler difference. Camera y 10 and object y 200 give -190,
                    // then 170. Camera 350 and object 10 give 340, then 160. Opposite facings such
                    // as 0 and 180 both end as 0.
                    var angleDifference = SmartphoneCamera.transform.rotation.eulerAngles - detectableObject.transform.rotation.eulerAngles;
                    // Fix negative angles
                    if (angleDifference.x < 0) angleDifference.x += 360;
                    if (angleDifference.y < 0) angleDifference.y += 360;
                    if (angleDifference.z < 0) angleDifference.z += 360;
                    // Wrap the angles into the 0-180 range
                    angleDifference.x = Mathf.RoundToInt(angleDifference.x) % 180;
                    angleDifference.y = Mathf.RoundToInt(angleDifference.y) % 180;
                    angleDifference.z = Mathf.RoundToInt(angleDifference.z) % 180;

                    var topLeftCorner = SmartphoneCamera.WorldToViewportPoint(doCollider.bounds.min);
                    var bottomRightCorner = SmartphoneCamera.WorldToViewportPoint(doCollider.bounds.max);
                    var midPoint = SmartphoneCamera.WorldToViewportPoint(doCollider.bounds.center);
                    // Pixel position of the bounds centre with y inverted so 0 is the top.
                    // Viewport (0.5, 0.25) on a 480x640 camera gives (240, 480).
                    var position = new Vector2Int(
                        Mathf.RoundToInt(Mathf.Clamp(midPoint.x, 0f, 1f) * SmartphoneCamera.pixelWidth),
                        Mathf.RoundToInt((1f - Mathf.Clamp(midPoint.y, 0f, 1f)) * SmartphoneCamera.pixelHeight));

                    if (FlipPhoneCamera) {
                        position.x = SmartphoneCamera.pixelWidth - position.x;
                    }

                    // Based on the box formed with the corners
                    var absolutSize = Math.Abs(Mathf.RoundToInt((Mathf.Clamp(bottomRightCorner.y, 0f, 1f) - Mathf.Clamp(topLeftCorner.y, 0f, 1f)) * SmartphoneCamera.pixelHeight));
                    // The clamped viewport extent of the bounds min and max corners, in pixels.
                    var width = Math.Abs(Mathf.RoundToInt((Mathf.Clamp(bottomRightCorner.x, 0f, 1f) - Mathf.Clamp(topLeftCorner.x, 0f, 1f)) * SmartphoneCamera.pixelWidth));


                    // visiblePercent never exceeds 1, so size is the pixel area with each side at
                    // least 1; 40x30 gives 1200. Confidence interpolates between the object's
                    // limits by 1 - distance/MaxDetectionDistance, so distance 75 of 150 gives the
                    // midpoint.
                    var size = Mathf.RoundToInt(Math.Max(1, absolutSize) * Math.Max(1, width) * Mathf.Max(1f, visiblePercent));

                    // Linear interpolation from the minConfidence to maxConfidence from the distance
                    var confidence = Mathf.Lerp(
                        doOther.minConfidence, 
                        doOther.maxConfidence, 
                        1f - ((minDistance / MaxDetectionDistance) * 1f));
                    
                    // Actually create the detection object
                    detection = new DetectedObject(doOther, position, new Vector2Int(width, absolutSize), Mathf.RoundToInt(minDistance), confidence);

                    // The detection is built for every in-frustum object, but it is added only if
                    // the visibility, distance (including the -1 sentinel), all three rotation
                    // ranges and minimum size checks pass.
                    if (visiblePercent >= doOther.MinVisiblePercent &&
                        minDistance >= 0 && minDistance <= doOther.MaxDistance && minDistance <= MaxDetectionDistance &&
                        angleDifference.x >= doOther.MinDetectionRotation.x && angleDifference.x <= doOther.MaxDetectionRotation.x &&
                        angleDifference.y >= doOther.MinDetectionRotation.y && angleDifference.y <= doOther.MaxDetectionRotation.y &&
                        angleDifference.z >= doOther.MinDetectionRotation.z && angleDifference.z <= doOther.MaxDetectionRotation.z &&
                        size >= doOther.MinSize) {
                        shouldAdd = true;
                        Debug.DrawRay(SmartphoneCamera.transform.position, pointsToCheck[0].Item1, Color.red);
                    }
                }

                if (shouldAdd) {
                    DetectedObjects.Add(detection);
                }
            }
            
            if (DetectedObjects.Count > 0) {
                // Ticks divided by 10000 gives milliseconds. This value is passed on as the frame
                // id.
                var curTimeStamp = DateTime.Now.Ticks / 10000;
                NotifyObjectsDetected(DetectedObjects, curTimeStamp.ToString());
            }

            // A single empty notification marks the transition from seeing objects to seeing none,
            // so the remote side receives the cleared status once.
            if (_lastDetectedCount > 0 && DetectedObjects.Count == 0) {
                var curTimeStamp = DateTime.Now.Ticks / 10000;
                NotifyObjectsDetected(DetectedObjects, curTimeStamp.ToString());
            }

            _lastDetectedCount = DetectedObjects.Count;
        }
        
        public override string GetModuleInfo() {
            return "Object Detection Module";
        }

        public override string GetModuleVersion() {
            return "v1";
        }


        public override void SetLostThreshold(int threshold) {
            _lostThreshold = threshold;
        }

        public override void Shutdown() {
        }
    }
}

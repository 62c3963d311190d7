/*
 * Simulates marker detection from a Unity camera. Each enabled update tests every Tag under the
 * registered scene objects for frustum overlap, occlusion, facing angle, distance and unblocked
 * corners, then turns each accepted tag into a TagData with pixel corners and a camera-relative
 * pose. The previous update's list is kept so markers that appeared or disappeared can be found by
 * Aruco id and reported through the inherited notify methods, followed by the full current list.
 * StartDetection or ResumeDetection must be called before an update does any work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Utils;
using UnityEngine;

namespace Braverex.Modules
{
    public class TagModuleSim : ATagModule
    {
        public Camera SmartphoneCamera;
        /// <summary>
        /// Layers excluded from every raycast, since the rays use the inverted mask.
        /// </summary>
        public LayerMask IgnoredLayers;

        string _TAG = "TAGModule";

        /// <summary>
        /// Gates UpdateDetection; the start/resume pair and the stop/pause pair set it identically.
        /// </summary>
        public bool _detectionEnabled = false;

        /// <summary>
        /// Detections from the previous enabled update, compared with CurrentTags to find markers
        /// that appeared or disappeared.
        /// </summary>
        List<TagData> _lastTags = new List<TagData>();

        public List<TagData> CurrentTags = new List<TagData>();

        /// <summary>
        /// Rebuilt on each enabled update; holds each accepted tag's GameObject at most once.
        /// </summary>
        public List<GameObject> VisibleTagObjects = new List<GameObject>();

        public float MarkerLength = 50;

        int lostThreshold = 5;

        /// <summary>
        /// Camera-relative offsets in scene units are divided by this; with 10, an offset of 100 is
        /// reported as 10.
        /// </summary>
        public float UnitConversionFactor = 10;

        /// <summary>
        /// Allowed deviation in degrees, on each side of zero, for the yaw and roll test in
        /// UpdateDetection.
        /// </summary>
        public float RotationDetectionThreshold;
        /// <summary>
        /// Maximum camera-to-hit distance, in scene units, for a tag to count.
        /// </summary>
        public float DistanceDetectionThreshold;

        public bool IsUsingAruco = true;
        public bool IsUsingAprilTags = false;

        private Plane[] _planes;
        private Plane _farPlane;

        /// <summary>
        /// Objects whose child Tag components are scanned; VisionModule fills this list and
        /// replaces it when scene objects are reloaded.
        /// </summary>
        public List<GameObject> SceneTags = new List<GameObject>();

        public Vector3 RotationOffset;

        public bool FlipPhoneCamera = false;

        /// <summary>
        /// m and rcModule are inherited fields; the remote control module is looked up through the
        /// manager.
        /// </summary>
        public override void Startup(Manager.BraverexManager manager)
        {
            m = manager;
            rcModule = (IRemoteControlModule)m.GetModuleInstance(typeof(IRemoteControlModule));
        }

        public void UpdateDetection()
        {
            // While disabled, CurrentTags keeps its last contents and no notifications are sent.
            if(!_detectionEnabled) return;
            
            VisibleTagObjects = new List<GameObject>();
            
            // Frustum planes are computed once per update and reused for every tag and corner
            // test.
            _planes = GeometryUtility.CalculateFrustumPlanes(SmartphoneCamera);

            foreach (var tagObject in SceneTags)
            {
                if (tagObject == null) continue;
                
                // Each Tag below a scene object is tested on its own; it is accepted only when
                // directed, inDistance and all four corner flags end up true.
                foreach (var tag in tagObject.GetComponentsInChildren<Tag>())
                {
                    var centeredCorners = new List<bool> {false, false, false, false};
                    var directed = false;
                    var inDistance = false;

                    var collider = tag.GetComponentInChildren<Collider>();
                    Tag currentTag = null;

                    GameObject tagRoot = null;
                    // The root used for occlusion checks comes from a ColliderRootReference below
                    // the tag when present, otherwise the tag's own GameObject; hits are resolved
                    // the same way, so any collider that maps to the same root counts as the tag.
                    var tagRootReference = tag.gameObject.transform.GetComponentInChildren<ColliderRootReference>();

                    if (tagRootReference != null)
                    {
                        tagRoot = tagRootReference.RootObject;
                    }
                    else
                    {
                        tagRoot = tag.gameObject;
                    }
                    
                    // Only tags whose collider bounds touch the view frustum get raycasts.
                    if(GeometryUtility.TestPlanesAABB(_planes, collider.bounds))
                    {
                        Debug.DrawRay(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position), Color.white);
                        
                        // Casts from the camera toward the collider's center, up to the far clip
                        // distance; the first collider hit decides whether the tag is blocked.
                        if (Physics.Raycast(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position),
                            out RaycastHit hit, SmartphoneCamera.farClipPlane, ~IgnoredLayers))
                        {
                            GameObject hitObject = null;
                            var hitRootReference = hit.collider.GetComponent<ColliderRootReference>();

                            if (hitRootReference != null)
                            {
                                hitObject = hitRootReference.RootObject;
                            }
                            else
                            {
                                hitObject = hit.collider.gameObject;
                            }

                            // A hit that resolves to another object means something stands between
                            // the camera and the tag.
                            if (hitObject == tagRoot)
                            {
                                Debug.DrawRay(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position), Color.cyan);

                                currentTag = tag;

                                // Rotation taking the direction from the tag to the camera onto
                                // the root's forward axis; it is the identity when forward points
                                // straight at the camera.
                                var dirQuaternion = Quaternion.FromToRotation(-(collider.bounds.center - SmartphoneCamera.transform.position), tagRoot.transform.forward);
                    
                                // Yaw and roll must each lie within the threshold of zero, with
                                // wrap-around because eulerAngles run from 0 to 360; with
                                // threshold 30, values of 20 and 345 pass but 40 fails. Pitch is
                                // not tested.
                                if((dirQuaternion.eulerAngles.y <= RotationDetectionThreshold ||
                                     dirQuaternion.eulerAngles.y >= 360-RotationDetectionThreshold) &&
                                    (dirQuaternion.eulerAngles.z <= RotationDetectionThreshold ||
                                     dirQuaternion.eulerAngles.z >= 360-RotationDetectionThreshold))
                                {
                                    directed = true;
                                    Debug.DrawRay(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position), Color.magenta);
                                }

                                // Distance is measured to the hit transform's position, not to the
                                // collider center.
                                if (Vector3.Distance(SmartphoneCamera.transform.position, hit.transform.position) <= DistanceDetectionThreshold)
                                {
                                    inDistance = true;
                                    Debug.DrawRay(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position), Color.green);
                                }

                                if (directed && inDistance)
                                {
                                    Debug.DrawRay(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position), Color.white);
                                    
                                    // Each corner needs its own unblocked ray, so a partly hidden
                                    // tag is rejected.
                                    var worldCorners = currentTag.GetWorldCorners();
                                    for (var i = 0; i < worldCorners.Count; i++)
                                    {
                                        // Raycast to corner
                                        var corner = worldCorners[i];

                                        var cornerDir = (corner - SmartphoneCamera.transform.position);
                                        
                                        Debug.DrawRay(SmartphoneCamera.transform.position, cornerDir, Color.white);
                                        
                                        // A small box, a third of the tag's local scale, around
                                        // the corner must intersect the frustum, so corners
                                        // outside the view fail.
                                        if(GeometryUtility.TestPlanesAABB(_planes, new Bounds(corner, currentTag.gameObject.transform.localScale / 3)))
                                        {
                                            if (Physics.Raycast(SmartphoneCamera.transform.position, cornerDir,
                                                    out RaycastHit cornerHit, SmartphoneCamera.farClipPlane, ~IgnoredLayers))
                                            {
                                                
                                                GameObject cornerObject = null;
                                                // Resolved through GetComponentInChildren on the hit
                                                // transform, unlike the center test, which reads the
                                                // component on the hit collider itself.
                                                var colliderRootReference = cornerHit.transform.GetComponentInChildren<ColliderRootReference>();

                                                if (colliderRootReference != null)
                                                {
                                                    cornerObject = colliderRootReference.RootObject;
                                                }
                                                else
                                                {
                                                    cornerObject = cornerHit.transform.gameObject;
                                                }

                                                if (cornerObject == tagRoot)
                                                {
                                                    centeredCorners[i] = true;
                                                    Debug.DrawRay(SmartphoneCamera.transform.position, cornerDir, Color.yellow);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // If the tag has fewer than four world corners, a flag stays false and the tag
                    // is never accepted.
                    if (!centeredCorners.Contains(false) && directed && inDistance)
                    {
                        Debug.DrawRay(SmartphoneCamera.transform.position, (collider.bounds.center - SmartphoneCamera.transform.position), Color.red);
                        if(!VisibleTagObjects.Contains(currentTag.gameObject))
                            VisibleTagObjects.Add(currentTag.gameObject);
                    }
                }
            }

            // Drops entries whose GameObject has been destroyed, since Unity's overloaded equality
            // makes destroyed objects compare equal to null.
            VisibleTagObjects = VisibleTagObjects.Where(x => x != null).ToList();

            // CurrentTags is replaced rather than cleared, so a reference handed out earlier, such
            // as VisionModule.CurrentTags, keeps the previous list intact.
            _lastTags = CurrentTags;
            
            CurrentTags = new List<TagData>();
            foreach (var visibleTagObject in VisibleTagObjects)
            {
                // Four slots are prefilled so corners can be written by index.
                var imageCorners = new List<Vector2> {Vector2.zero, Vector2.zero, Vector2.zero, Vector2.zero};

                var tag = visibleTagObject.GetComponent<Tag>();

                for (var cornerIdx = 0; cornerIdx < tag.GetWorldCorners().Count; cornerIdx++)
                {
                    var corner = tag.GetWorldCorners()[cornerIdx];

                    var viewportPoint = SmartphoneCamera.WorldToViewportPoint(corner);

                    // Viewport coordinates are clamped to 0..1, scaled to pixels and rounded, with
                    // y flipped so the origin is top-left; viewport (0.25, 0.75) on a 640x480
                    // camera gives (160, 120).
                    imageCorners[cornerIdx] = new Vector2Int(
                        Mathf.RoundToInt(Mathf.Clamp(viewportPoint.x, 0, 1) * SmartphoneCamera.pixelWidth),
                        Mathf.RoundToInt((1 - Mathf.Clamp(viewportPoint.y, 0, 1)) * SmartphoneCamera.pixelHeight)
                        );
                }

                // Offset from camera to tag expressed in the camera's axes; with factor 10, a
                // local offset of (0, 20, 100) becomes (0, -2, 10) after the y flip below.
                var translation = SmartphoneCamera.transform.InverseTransformDirection(tag.transform.position - SmartphoneCamera.transform.position);
                translation /= UnitConversionFactor;
                translation.y *= -1;

                // Tag rotation relative to the camera.
                var dirQuaternion = Quaternion.Inverse(SmartphoneCamera.transform.rotation) * tag.transform.rotation;

                var poseData = new PoseData();
                poseData.Pos = translation;
                poseData.Rot = dirQuaternion;

                // The pose is turned into a matrix by ARUtils and the rotation is read back from
                // that matrix, so the reported rotation follows that conversion rather than
                // dirQuaternion directly.
                var modelViewMatrix = ARUtils.ConvertPoseDataToMatrix(ref poseData, true);
                
                // Decompose model view matrix
                var rot = ARUtils.ExtractRotationFromMatrix(ref modelViewMatrix);

                // ToAngleAxis gives the angle in degrees and a unit axis.
                rot.ToAngleAxis(out var angle, out var axis);
                // Convert angle to radians.
                var rpy = angle * axis * Mathf.Deg2Rad;

                // Corner x values are mirrored across the pixel width when FlipPhoneCamera is set.
                var tagData = new TagData(tag, imageCorners, FlipPhoneCamera, SmartphoneCamera.pixelWidth, translation, rpy);
                
                CurrentTags.Add(tagData);
            }
            
            // Milliseconds counted from DateTime's zero point in local time, shared by every
            // notification of this update.
            var timestamp = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

            // Except compares by Aruco id through TagData.Equals and yields distinct items, so
            // several detections of one id are reported once; both queries run lazily in the loops
            // below.
            var lostTags = _lastTags.Except(CurrentTags);
            var detectedTags = CurrentTags.Except(_lastTags);

            foreach (var lostTag in lostTags)
            {
                NotifyMarkerDisappear(lostTag, timestamp.ToString(), false);
            }

            foreach (var detectedTag in detectedTags)
            {
                NotifyMarkerAppear(detectedTag, timestamp.ToString(), false);
            }

            // Sent on every enabled update, including when no tag is visible.
            NotifyMarkersDetected(CurrentTags, timestamp.ToString(), false);
        }
        
        public override string GetModuleInfo()
        {
            return "Tag Tracking Module";
        }

        public override string GetModuleVersion()
        {
            return "v1";
        }

        public override void Shutdown()
        {

        }

        /// <summary>
        /// The two protocol flags are kept mutually exclusive.
        /// </summary>
        public override void UseAruco()
        {
            IsUsingAprilTags = false;
            IsUsingAruco = true;
        }

        public override void UseAprilTags()
        {
            IsUsingAprilTags = true;
            IsUsingAruco = false;
        }

        public override void SetMarkerLength(int length)
        {
            MarkerLength = length;
        }

        /// <summary>
        /// Start and Resume have the same effect, as do Stop and Pause.
        /// </summary>
        public override void StartDetection()
        {
            _detectionEnabled = true;
        }

        public override void StopDetection()
        {
            _detectionEnabled = false;
        }

        public override void PauseDetection()
        {
            _detectionEnabled = false;
        }

        public override void ResumeDetection()
        {
            _detectionEnabled = true;
        }

        public override void SetLostThreshold(int threshold)
        {
            lostThreshold = threshold;
        }
    }
}

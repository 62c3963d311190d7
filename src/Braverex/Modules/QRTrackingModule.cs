/*
 * Simulates a phone camera reading QR codes in a Unity scene and reports the nearest readable one.
 * On each call, UpdateDetection tests every code in SceneQRs against the camera frustum, an
 * unobstructed ray to its centre, a facing-angle and distance limit, and unobstructed rays to its
 * three result points. Codes that pass every test are kept in _visibleQRObjects across calls;
 * codes that fail are dropped. The closest visible code is projected into pixel coordinates with a
 * top-left origin, optionally mirrored, and stored in CurrentQr. _lastQR holds the previous
 * frame's code, and a change between the two triggers disappear and appear notifications before
 * the per-frame NotifyQR. Startup supplies the manager and remote control module.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using Braverex.Simulator.Scenes.Objects;
using System.Linq;
using UnityEngine.Animations;
using System;
using System.Linq.Expressions;
using Braverex.Utils;
using Braverex.Manager;
using Braverex.Modules;
using Braverex.Modules.Commands;

namespace Braverex.Modules
{
public class QRTrackingModule : AQRTrackingModule
{
    private String _TAG = "QRModule";

    /// <summary>
    /// Every ray, frustum test and pixel projection is taken from this camera.
    /// </summary>
    public Camera SmartphoneCamera;

    private int lostThreshold = 5;
    
    /// <summary>
    /// Inverted with ~ at each raycast, so rays hit every layer except the ones selected here.
    /// </summary>
    [SerializeField] public LayerMask IgnoredLayers;
    /// <summary>
    /// In degrees. A code passes when both the y and z Euler angles of its facing rotation are
    /// within this value of zero, counting wrap-around. With 30, angles in 0–30 or 330–360 pass.
    /// The x angle is not checked.
    /// </summary>
    public float RotationDetectionThreshold;
    /// <summary>
    /// World-space limit on the distance from the camera to the code's transform position.
    /// </summary>
    public float DistanceDetectionThreshold;
    /// <summary>
    /// When true, every reported pixel x is mirrored as pixelWidth minus x.
    /// </summary>
    public bool FlipPhoneCamera;
    
    /// <summary>
    /// Snapshot of the previous frame's nearest code. Comparing its QRObject with CurrentQr's
    /// decides whether appear and disappear events fire.
    /// </summary>
    private QRData _lastQR = new QRData();
    /// <summary>
    /// Written field by field each frame while a code is visible, and replaced with a new QRData
    /// once none is.
    /// </summary>
    public QRData CurrentQr = new QRData();
    
    /// <summary>
    /// Persists between calls. The Contains checks keep each QRInfo in the list at most once.
    /// </summary>
    private List<QRInfo> _visibleQRObjects = new List<QRInfo>();
    private Plane[] _planes;
    private Plane _farPlane;
    

    /// <summary>
    /// Stores the manager and looks up the remote control module by its interface type; a null
    /// instance casts to a null rcModule without throwing.
    /// </summary>
    public override void Startup(BraverexManager manager)
    {
        m = manager;

        rcModule = (IRemoteControlModule)m.GetModuleInstance(typeof(IRemoteControlModule));
    }

    /// <summary>
    /// While false, UpdateDetection returns at once, so CurrentQr and the visible list keep their
    /// last values and no disappear event is sent.
    /// </summary>
    public bool _detectionEnabled = true;
    /// <summary>
    /// Each entry must have a QRInfo in its children with a Collider on the same object. The entry
    /// itself, not the QRInfo object, is what raycast hits are compared against.
    /// </summary>
    public List<GameObject> SceneQRs = new List<GameObject>();
    public void UpdateDetection()
    {
        if (!_detectionEnabled)
        {
            return;
        }
        // Frustum planes are recomputed on every call, so camera movement is reflected
        // immediately.
        _planes = GeometryUtility.CalculateFrustumPlanes(SmartphoneCamera);
        foreach (var qr in SceneQRs)
        {
            var qrInfo = qr.GetComponentInChildren<QRInfo>();
            Collider collider = qrInfo.gameObject.GetComponent<Collider>();
            // Only codes whose collider bounds touch the camera frustum are considered; a code
            // outside the frustum is dropped from the visible list.
            if (GeometryUtility.TestPlanesAABB(_planes, collider.bounds))
            {
                RaycastHit hit;
                Vector3 to = (collider.bounds.center - SmartphoneCamera.transform.position);
                bool hitQr1 = false;
                bool hitQr2 = false;
                bool hitQr3 = false;
                bool hitRotation = false;
                bool hitDistance = false;
                // The first ray runs from the camera toward the code's bounds centre, up to the
                // far clip distance. Any other collider hit first means the code is occluded and
                // all later checks are skipped.
                if (Physics.Raycast(SmartphoneCamera.transform.position, to, out hit, SmartphoneCamera.farClipPlane, ~IgnoredLayers))
                {
                    GameObject hitObject = null;
                    // A collider carrying ColliderRootReference stands for its RootObject, so a
                    // hit on a child collider still counts as a hit on the code's root object.
                    var rootRef = hit.transform.GetComponentInChildren<ColliderRootReference>();
                    if (rootRef != null)
                    {
                        hitObject = rootRef.RootObject;
                    }
                    else
                    {
                        hitObject = hit.transform.gameObject;
                    }
                    if (hitObject == qr)
                    {
                        Debug.DrawRay(SmartphoneCamera.transform.position,
                            to,
                            Color.white);
                        // The rotation takes the direction from the code back to the camera onto
                        // the code's forward axis. A code whose forward points straight at the
                        // camera gives zero angles.
                        Quaternion rotationDif = Quaternion.FromToRotation(-1 * to,
                            qrInfo.gameObject.transform.forward);
                        if (rotationDif.eulerAngles.y <= RotationDetectionThreshold ||
                            rotationDif.eulerAngles.y >= 360 - RotationDetectionThreshold)
                        {
                            if (rotationDif.eulerAngles.z <= RotationDetectionThreshold ||
                                rotationDif.eulerAngles.z >= 360 - RotationDetectionThreshold)
                            {
                                hitRotation = true;
                            }
                        }

                        // Distance is measured to the transform position, while the rays aim at
                        // the collider's bounds centre.
                        if (Vector3.Distance(SmartphoneCamera.transform.position,
                                qrInfo.gameObject.transform.position) <= DistanceDetectionThreshold)
                        {
                            hitDistance = true;
                        }
                        // The three result-point rays are cast only when both the angle and
                        // distance tests pass, so the hitQr flags stay false otherwise.
                        if (hitDistance && hitRotation)
                        {
                            RaycastHit hit1;
                            // A result point is a local x,y on the code's plane (z = 0), converted
                            // to world space.
                            Vector3 vector1 = qrInfo.transform.TransformPoint(qrInfo.ResultPoint1.x,
                                qrInfo.ResultPoint1.y, 0f);
                            Vector3 to1 = vector1 - SmartphoneCamera.transform.position;
                            Debug.DrawRay(SmartphoneCamera.transform.position,
                                to1,
                                Color.white);
                            // A box one third of the code's local scale, centred on the point, has
                            // to touch the frustum. A point outside the view then fails without
                            // being raycast.
                            var auxBounds = new Bounds()
                            {
                                center = vector1,
                                size = qrInfo.transform.localScale / 3
                            };
                            // This variable is reused for all three point rays; each ray
                            // overwrites it before it is compared with qr.
                            GameObject hitObject1;
                            if (GeometryUtility.TestPlanesAABB(_planes, auxBounds))
                            {
                                if (Physics.Raycast(SmartphoneCamera.transform.position, to1, out hit1,
                                        SmartphoneCamera.farClipPlane, ~IgnoredLayers))
                                {
                                    if (hit1.transform.GetComponentInChildren<ColliderRootReference>() != null)
                                    {
                                        hitObject1 = hit1.transform.GetComponentInChildren<ColliderRootReference>().RootObject;
                                    }
                                    else
                                    {
                                        hitObject1 = hit1.transform.gameObject;
                                    }

                                    if (hitObject1 == qr)
                                    {
                                        hitQr1 = true;
                                        Debug.DrawRay(SmartphoneCamera.transform.position,
                                            to1,
                                            Color.green);
                                    }
                                }
                            }

                            RaycastHit hit2;
                            Vector3 vector2 = qrInfo.transform.TransformPoint(qrInfo.ResultPoint2.x,
                                qrInfo.ResultPoint2.y, 0f);
                            Vector3 to2 = vector2 - SmartphoneCamera.transform.position;
                            auxBounds.center = vector2;
                            auxBounds.size = qrInfo.transform.localScale / 3;
                            if (GeometryUtility.TestPlanesAABB(_planes, auxBounds))
                            {
                                if (Physics.Raycast(SmartphoneCamera.transform.position, to2, out hit2,
                                        SmartphoneCamera.farClipPlane, ~IgnoredLayers))
                                {
                                    if (hit2.transform.GetComponentInChildren<ColliderRootReference>() != null)
                                    {
                                        hitObject1 = hit2.transform.GetComponentInChildren<ColliderRootReference>().RootObject;
                                    }
                                    else
                                    {
                                        hitObject1 = hit2.transform.gameObject;
                                    }

                                    if (hitObject1 == qr)
                                    {
                                        hitQr2 = true;
                                        Debug.DrawRay(SmartphoneCamera.transform.position,
                                            to2,
                                            Color.green);
                                    }
                                }
                            }

                            RaycastHit hit3;
                            Vector3 vector3 = qrInfo.transform.TransformPoint(qrInfo.ResultPoint3.x,
                                qrInfo.ResultPoint3.y, 0f);
                            Vector3 to3 = vector3 - SmartphoneCamera.transform.position;
                            auxBounds.center = vector3;
                            auxBounds.size = qrInfo.transform.localScale / 3;
                            if (GeometryUtility.TestPlanesAABB(_planes, auxBounds))
                            {
                                if (Physics.Raycast(SmartphoneCamera.transform.position, to3, out hit3,
                                        SmartphoneCamera.farClipPlane, ~IgnoredLayers))
                                {
                                    if (hit3.transform.GetComponentInChildren<ColliderRootReference>() != null)
                                    {
                                        hitObject1 = hit3.transform.GetComponentInChildren<ColliderRootReference>().RootObject;
                                    }
                                    else
                                    {
                                        hitObject1 = hit3.transform.gameObject;
                                    }

                                    if (hitObject1 == qr)
                                    {
                                        hitQr3 = true;
                                        Debug.DrawRay(SmartphoneCamera.transform.position,
                                            to3,
                                            Color.green);
                                    }
                                }
                            }
                        }
                    }
                }
                // Visible only when all five flags are true, meaning the code is in view, facing,
                // in range and all three result points are unobstructed.
                if (hitQr1 && hitQr2 && hitQr3 && hitRotation&& hitDistance)
                {
                    Debug.DrawRay(SmartphoneCamera.transform.position, to, Color.red);
                    if (!_visibleQRObjects.Contains(qrInfo))
                    {
                        _visibleQRObjects.Add(qrInfo); //If all result points can be seen and inside range, the qr object is not occluded.
                    }
                }
                else if (_visibleQRObjects.Contains(qrInfo))
                {
                    _visibleQRObjects.Remove(qrInfo);
                }
            }
            else if (_visibleQRObjects.Contains(qrInfo))
            {
                _visibleQRObjects.Remove(qrInfo);
            }
        }

        // Drops entries whose QRInfo has been destroyed, because Unity's overloaded equality makes
        // destroyed objects compare equal to null.
        _visibleQRObjects = _visibleQRObjects.Where(x => x != null).ToList();
        if (_visibleQRObjects.Count > 0)
        {
            //We get the closest QR to the camera
            float closestDistance = Mathf.Infinity;
            QRInfo closestQR = null;
            foreach (var qr in _visibleQRObjects)
            {
                if (qr != null)
                {
                    float currentDistance =
                        Vector3.Distance(SmartphoneCamera.transform.position, qr.gameObject.transform.position);
                    if (currentDistance < closestDistance)
                    {
                        closestDistance = currentDistance;
                        closestQR = qr;
                    }
                }
            }

            CurrentQr.QRObject = closestQR;
            CurrentQr.IdString = closestQR.IdString;
            // Viewport coordinates run from 0 to 1 with a bottom-left origin. They are clamped,
            // scaled to pixels and flipped vertically, so viewport (0.25, 0.75) on 1920×1080
            // becomes pixel (480, 270) measured from the top-left.
            var auxpos = SmartphoneCamera.WorldToViewportPoint(closestQR.gameObject.transform.position);
            CurrentQr.Position = new Vector2Int(
                Mathf.RoundToInt(Mathf.Clamp(auxpos.x, 0, 1) * SmartphoneCamera.pixelWidth),
                Mathf.RoundToInt((1 - Mathf.Clamp(auxpos.y, 0, 1)) * SmartphoneCamera.pixelHeight));
            var rPos1 =
                SmartphoneCamera.WorldToViewportPoint(
                    closestQR.transform.TransformPoint(closestQR.ResultPoint1.x, closestQR.ResultPoint1.y, 0f));
            var rPos2 =
                SmartphoneCamera.WorldToViewportPoint(
                    closestQR.transform.TransformPoint(closestQR.ResultPoint2.x, closestQR.ResultPoint2.y, 0f));
            var rPos3 =
                SmartphoneCamera.WorldToViewportPoint(
                    closestQR.transform.TransformPoint(closestQR.ResultPoint3.x, closestQR.ResultPoint3.y, 0f));
            CurrentQr.ResultPosition1 = new Vector2Int(
                Mathf.RoundToInt(Mathf.Clamp(rPos1.x, 0, 1) * SmartphoneCamera.pixelWidth),
                Mathf.RoundToInt((1 - Mathf.Clamp(rPos1.y, 0, 1)) * SmartphoneCamera.pixelHeight));
            CurrentQr.ResultPosition2 = new Vector2Int(
                Mathf.RoundToInt(Mathf.Clamp(rPos2.x, 0, 1) * SmartphoneCamera.pixelWidth),
                Mathf.RoundToInt((1 - Mathf.Clamp(rPos2.y, 0, 1)) * SmartphoneCamera.pixelHeight));
            CurrentQr.ResultPosition3 = new Vector2Int(
                Mathf.RoundToInt(Mathf.Clamp(rPos3.x, 0, 1) * SmartphoneCamera.pixelWidth),
                Mathf.RoundToInt((1 - Mathf.Clamp(rPos3.y, 0, 1)) * SmartphoneCamera.pixelHeight));
            // Computed from pixel positions before any mirroring is applied.
            CurrentQr.Distance = QRData.DistanceBetweenPoints(CurrentQr.ResultPosition1, CurrentQr.Position);

            // Mirroring runs after clamping, so x stays within 0 to pixelWidth. On a 1920-wide
            // camera, x = 480 becomes 1440, and y is unchanged.
            if (FlipPhoneCamera)
            {
                CurrentQr.Position = new Vector2Int(
                    Mathf.RoundToInt(SmartphoneCamera.pixelWidth - CurrentQr.Position.x),
                    Mathf.RoundToInt(CurrentQr.Position.y));
                CurrentQr.ResultPosition1 = new Vector2Int(
                    Mathf.RoundToInt(SmartphoneCamera.pixelWidth - CurrentQr.ResultPosition1.x),
                    Mathf.RoundToInt(CurrentQr.ResultPosition1.y));
                CurrentQr.ResultPosition2 = new Vector2Int(
                    Mathf.RoundToInt(SmartphoneCamera.pixelWidth - CurrentQr.ResultPosition2.x),
                    Mathf.RoundToInt(CurrentQr.ResultPosition2.y));
                CurrentQr.ResultPosition3 = new Vector2Int(
                    Mathf.RoundToInt(SmartphoneCamera.pixelWidth - CurrentQr.ResultPosition3.x),
                    Mathf.RoundToInt(CurrentQr.ResultPosition3.y));
            }

            Vector3 lookingVector = closestQR.gameObject.transform.position - SmartphoneCamera.transform.position;
            Debug.DrawRay(SmartphoneCamera.transform.position,
                lookingVector,
                Color.cyan);

            // Width is taken from result points 2 and 1 and height from points 1 and 3. With
            // points (100,200), (160,200) and (100,260), that is 60 × 60, so Size = 3600 square
            // pixels. Absolute differences make the mirroring irrelevant here.
            float height = Mathf.Abs(CurrentQr.ResultPosition1.y - CurrentQr.ResultPosition3.y);
            float width = Mathf.Abs(CurrentQr.ResultPosition2.x - CurrentQr.ResultPosition1.x);

            CurrentQr.Size = height * width;

            // References are compared, so a different nearest code sends disappear for the old one
            // (when there was one) and then appear for the new one. The same code seen again sends
            // neither.
            if (_lastQR.QRObject != CurrentQr.QRObject)
            {
                if (_lastQR.QRObject != null)
                {
                    NotifyQRDisappear(_lastQR);
                }

                NotifyQRAppear(CurrentQr);
            }

            // DateTime ticks are 100 ns each, so dividing by 10000 gives milliseconds from the
            // local clock.
            var timestampMs = DateTime.Now.Ticks / 10000;

            // Sent on every call while any code is visible, not only when the code changes.
            NotifyQR(CurrentQr, timestampMs.ToString());

            // Stored as a new object separate from CurrentQr, which the next call writes over in
            // place.
            _lastQR = new QRData(CurrentQr.QRObject, CurrentQr.IdString, CurrentQr.Position, CurrentQr.ResultPosition1,
                CurrentQr.ResultPosition2, CurrentQr.ResultPosition3, CurrentQr.Size, CurrentQr.Distance);
        }
        else
        {
            // The disappear event fires once. Replacing CurrentQr stops it from firing again on
            // the following empty frames.
            if (CurrentQr.QRObject != null)
            {
                NotifyQRDisappear(CurrentQr);
                CurrentQr = new QRData();
            }

            // Both snapshots are reset here, so when a code is seen again the comparison at the
            // appear step starts fresh.
            if (_lastQR.QRObject != null)
                _lastQR = new QRData();
        }
    }
    
    public override string GetModuleInfo()
    {
        return "QR Tracking Module";
    }

    public override string GetModuleVersion()
    {
        return "v1";
    }

    public override void SetLostThreshold(int threshold)
    {
        lostThreshold = threshold;
    }

    public override void Shutdown()
    {
    }
    

    /// <summary>
    /// Resumes checks on the next UpdateDetection. The visible list and CurrentQr carry over from
    /// before the stop.
    /// </summary>
    public void StartDetection()
    {
        _detectionEnabled = true;
    }

    public void StopDetection()
    {
        _detectionEnabled = false;
    }
}
}

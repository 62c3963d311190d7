/*
 * Base for object detection modules. Every detection goes unthrottled to each subscribed listener,
 * and is also posted to the remote-control module as one DETECTED_OBJECT status per object. Those
 * remote posts happen only when CanNotify allows them. The notification period comes from the
 * remote module's frequency mode and is re-read on every notification. An empty detection list
 * instead posts a single zeroed status without the CanNotify check. Subclasses must assign m and
 * rcModule in Startup before Suscribe or NotifyObjectsDetected is called. DetectedObject holds one
 * result, and DetectableObject is the per-object threshold component.
 */
using Braverex.Modules;
using Braverex.Modules.Commands;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Braverex.Modules
{
    public abstract class AObjectDetectionModule : ASensingModule, IObjectDetectionModule
    {
        /// <summary>
        /// Remote notification periods, one per frequency mode, in the units the base class uses.
        /// The constructor hands the shortest one (50) to the base.
        /// </summary>
        private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;
        private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;
        private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;
        private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;

        private HashSet<IDetectedObjectListener> _listeners = new HashSet<IDetectedObjectListener>();

        protected IRemoteControlModule rcModule;
        private string _ATAG;

        protected Braverex.Manager.BraverexManager m;

        /// <summary>
        /// rcModule cannot be assigned yet at construction, so UpdateNotificationPeriod returns at
        /// once. The period stays 50 until the first notification after Startup sets rcModule.
        /// </summary>
        public AObjectDetectionModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD)
        {
            this.UpdateNotificationPeriod();
        }

        /// <summary>
        /// Maps the remote module's frequency mode to a period, and any unlisted mode falls back to
        /// the shortest period. Without a remote module the current period is kept.
        /// </summary>
        private void UpdateNotificationPeriod()
        {
            if (this.rcModule == null) return;
            switch (this.rcModule.GetFrequencyMode())
            {
                case FrequencyMode.LOW:
                    this.RemoteNotificationPeriod = AObjectDetectionModule._SLOW_REMOTE_NOTIFICATION_PERIOD;
                    return;
                case FrequencyMode.NORMAL:
                    this.RemoteNotificationPeriod = AObjectDetectionModule._MID_REMOTE_NOTIFICATION_PERIOD;
                    return;
                case FrequencyMode.HIGH:
                    this.RemoteNotificationPeriod = AObjectDetectionModule._FAST_REMOTE_NOTIFICATION_PERIOD;
                    return;
                case FrequencyMode.MAX:
                    this.RemoteNotificationPeriod = AObjectDetectionModule._MAX_REMOTE_NOTIFICATION_PERIOD;
                    return;
                default:
                    this.RemoteNotificationPeriod = AObjectDetectionModule._MAX_REMOTE_NOTIFICATION_PERIOD;
                    return;
            }
        }
        /// <summary>
        /// Listeners receive every object on every call, independent of the throttle. The remote
        /// path depends on the list: a non-empty list posts only when CanNotify allows, while an
        /// empty list always posts one cleared status.
        /// </summary>
        protected void NotifyObjectsDetected(List<DetectedObject> detectedObjects, string frame_id)
        {
            UpdateNotificationPeriod();
            foreach (IDetectedObjectListener listener in _listeners)
            {
                foreach (DetectedObject obj in detectedObjects)
                {
                    listener.OnObjectDetected(obj);
                }

            }
            if (detectedObjects.Count > 0)
            {
                if (this.rcModule != null && this.CanNotify())
                {
                    foreach (DetectedObject obj in detectedObjects)
                    {
                        Status dectectionStatus = new Status("DETECTED_OBJECT");
                        // The id is the detected GameObject's name, while label is the name
                        // configured on its DetectableObject.
                        dectectionStatus.PutContents("id", obj.ObjectInfo.gameObject.name ?? "");
                        dectectionStatus.PutContents("label", obj.ObjectInfo.Name ?? "");
                        dectectionStatus.PutContents("posx", (obj.Position.x).ToString() ?? "");
                        dectectionStatus.PutContents("posy", (obj.Position.y).ToString() ?? "");
                        dectectionStatus.PutContents("width", (obj.Size.x).ToString() ?? "");
                        dectectionStatus.PutContents("height", (obj.Size.y).ToString() ?? "");
                        // Confidence is formatted with the invariant culture so the decimal
                        // separator is always a dot. The integer position and size fields use the
                        // current culture.
                        dectectionStatus.PutContents("confidence", obj.Confidence.ToString(CultureInfo.InvariantCulture));
                        // The caller's frame_id is sent under the key "timestamp".
                        dectectionStatus.PutContents("timestamp", frame_id);


                        this.rcModule.PostStatus(dectectionStatus);
                    }

                    // The notification time is updated once per batch, not once per object.
                    this.UpdateLastNotificationTime();
                }
            }
            else if (this.rcModule != null)
            {

                // A zero-filled status tells the remote side that nothing is detected, and it is
                // posted even when CanNotify would refuse.
                Status dectectionStatus = new Status("DETECTED_OBJECT");
                dectectionStatus.PutContents("id", "");
                dectectionStatus.PutContents("label", "");
                dectectionStatus.PutContents("posx", "0");
                dectectionStatus.PutContents("posy", "0");
                dectectionStatus.PutContents("width", "0");
                dectectionStatus.PutContents("height", "0");
                dectectionStatus.PutContents("confidence", ((float)0).ToString(CultureInfo.InvariantCulture));
                dectectionStatus.PutContents("timestamp", frame_id);

                this.rcModule.PostStatus(dectectionStatus);

                this.UpdateLastNotificationTime();
            }
        }

        /// <summary>
        /// Logs through m, so Startup must have set it. Because a HashSet is used, subscribing the
        /// same listener twice keeps one entry.
        /// </summary>
        public void Suscribe(IDetectedObjectListener listener)
        {
            this.m.Log(_ATAG, "Suscribed:" + listener.ToString());
            this._listeners.Add(listener);
        }

        public void Unsuscribe(IDetectedObjectListener listener)
        {
            // Removing a listener that was never subscribed does nothing.
            this._listeners.Remove(listener);
        }

        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
        public abstract void SetLostThreshold(int threshold);
        public abstract void Shutdown();
        public abstract void Startup(Braverex.Manager.BraverexManager manager);
    }


    /// <summary>
    /// One detection result: the detected object's component, its screen position and size in
    /// pixels, a distance, and a confidence.
    /// </summary>
    [System.Serializable]
    public class DetectedObject
    {
        public DetectableObject ObjectInfo;
        public Vector2Int Position;
        public Vector2Int Size;
        public int Distance;
        public float Confidence;

        public DetectedObject()
        {
            this.ObjectInfo = null;
            this.Position = new Vector2Int(0, 0);
            this.Size = new Vector2Int(0, 0);
            this.Distance = 0;
            this.Confidence = 0.0f;
        }

        public DetectedObject(DetectableObject objectInfo, Vector2Int position, Vector2Int size, int distance, float confidence)
        {
            this.ObjectInfo = objectInfo;
            this.Position = position;
            this.Size = size;
            this.Distance = distance;
            this.Confidence = confidence;
        }

        /// <summary>
        /// Two detections are equal when they have the same runtime type and their objects'
        /// GameObjects share a name. Otherwise the result falls back to reference equality. Both
        /// ObjectInfo values must be non-null.
        /// </summary>
        public override bool Equals(System.Object obj)
        {
            //Check for null and compare run-time types.
            if ((obj == null) || !this.GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                if (((DetectedObject)obj).ObjectInfo.gameObject.name == this.ObjectInfo.gameObject.name)
                {
                    return true;
                }
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Per-object limits read by ObjectDetectionModule. The rotation bounds are compared with the
    /// wrapped camera-object angle difference, MinVisiblePercent with the fraction of nine probe
    /// rays that hit, MinSize with the pixel area, and MaxDistance with the scaled hit distance.
    /// minConfidence and maxConfidence set the range that confidence is interpolated over.
    /// </summary>
    public class DetectableObject : MonoBehaviour
    {
        public string Name;

        public Vector3 MinDetectionRotation;
        public Vector3 MaxDetectionRotation;

        /// <summary>
        /// When left empty, the first collider found on the object or its children is used instead.
        /// </summary>
        public Collider DetectableCollider;

        [Range(0f, 1f)]
        public float MinVisiblePercent;

        public int MinSize;
        public int MaxDistance;

        [Range(0f, 1f)]
        public float minConfidence;
        [Range(0f, 1f)]
        public float maxConfidence;
    }
}

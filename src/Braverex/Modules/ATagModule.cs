/*
 * Turns marker detections into local listener callbacks and remote-control status messages for tag
 * detection modules; concrete subclasses supply the detection itself through the abstract members.
 * Subclasses call NotifyMarkerAppear, NotifyMarkerDisappear and NotifyMarkersDetected. Each one
 * logs or notifies every subscribed ITagListener first, then builds a Status for rcModule when one
 * is set. The flag set by UseRosTypeStatus picks the pose fields written: a quaternion in ROS
 * mode, otherwise four image corners plus a rotation vector. The translation vector is written in
 * both modes. Only the batch message is rate-limited, and the limit comes from the remote
 * control's frequency mode.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Braverex.Manager;
using Braverex.Modules.Commands;
using System.Collections.Generic;
using System.Globalization;
using Braverex.Modules;
using UnityEngine;

namespace Braverex.Modules
{
public abstract class ATagModule : ASensingModule, ITagModule {

    /// <summary>
    /// Periods chosen by UpdateNotificationPeriod from the remote control's FrequencyMode; the 50
    /// ms value is also the starting period handed to the base constructor.
    /// </summary>
    private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;   // In milliseconds
    private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;     // In milliseconds
    private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;    // In milliseconds
    private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;      // In milliseconds

    // Modules
    protected IRemoteControlModule rcModule; 
    private string _ATAG;

    // State
    private HashSet<ITagListener> _listeners = new HashSet<ITagListener>();

    // Members
    protected BraverexManager m;
    private bool _rosTypeStatus;

	public ATagModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD) 
    {
        UpdateNotificationPeriod();
	}

    /// <summary>
    /// Returns early while rcModule is null, so the period stays at its previous value. Each
    /// NotifyMarkersDetected call reruns this, so a change of mode on the remote control is picked
    /// up on the next batch.
    /// </summary>
    private void UpdateNotificationPeriod()
    {
        if (rcModule == null) return; // This module is not configured to use a RC, can not update the notification period with the RC's preference.
        switch (rcModule.GetFrequencyMode())
        {
            case FrequencyMode.LOW:
                RemoteNotificationPeriod = _SLOW_REMOTE_NOTIFICATION_PERIOD;
                break;
            case FrequencyMode.NORMAL:
                RemoteNotificationPeriod = _MID_REMOTE_NOTIFICATION_PERIOD;
                break;
            case FrequencyMode.HIGH:
                RemoteNotificationPeriod = _FAST_REMOTE_NOTIFICATION_PERIOD;
                break;
            case FrequencyMode.MAX:
                RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
                break;
            // An unlisted mode falls back to the fastest period, 50 ms.
            default:
                RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
                break;
        }
    }

    /// <summary>
    /// Listeners live in a HashSet, so subscribing the same listener twice still gives one callback
    /// per event.
    /// </summary>
    public void Suscribe(ITagListener listener)
    {
        this._listeners.Add(listener);
    }

    /// <summary>
    /// Removing a listener that was never added does nothing.
    /// </summary>
    public void Unsuscribe(ITagListener listener)
    {
        this._listeners.Remove(listener);
    }

    public abstract void UseAruco();

    public abstract void UseAprilTags();

    public abstract void StartDetection();

    public abstract void StopDetection();

    public abstract void SetMarkerLength(int length);

    /// <summary>
    /// True switches all three status messages from corners plus rotation vector to a quaternion;
    /// translation is sent either way.
    /// </summary>
    public void UseRosTypeStatus(bool use)
    {
        _rosTypeStatus = use;
    }

    public abstract void PauseDetection();

    public abstract void ResumeDetection();

    public abstract void SetLostThreshold(int threshold);

    public abstract void Startup(BraverexManager manager);
    
    public abstract void Shutdown();

    public abstract string GetModuleInfo();

    public abstract string GetModuleVersion();

    /// <summary>
    /// The appear message is not gated by CanNotify, so every appearance is posted. The force
    /// parameter is not read here.
    /// </summary>
    protected void NotifyMarkerAppear(TagData tag, string frame_id, bool force = false)
    {
        // The log line and the status below both guard against a missing TagObject.
        m.Log(_ATAG, "Tag Appeared " + tag.TagObject?.GetId().ToString());
        
        // Notify local listeners
        foreach(ITagListener listener in this._listeners)
        {
            listener.OnArucoAppears(tag);
        }

        // Post status message
        if (rcModule != null)
        {
            // Fields go out as strings. The timestamp is the caller's frame_id, and the id is an
            // empty string when the tag has no TagObject.
            Status status = new Status("TAGAPPEAR");
            status.PutContents("timestamp", frame_id.ToString());

            var id = "";
            if (tag.TagObject != null)
            {
                id = tag.TagObject.GetId().ToString();
            }

            status.PutContents("id", id);
            if (_rosTypeStatus)
            {
                var aux = tag.GetQuaternion();
                // The invariant culture keeps '.' as the decimal separator whatever the machine
                // locale, so 0.5 is sent as "0.5" and not "0,5".
                status.PutContents("quaternion_0", aux.x.ToString(CultureInfo.InvariantCulture));
                status.PutContents("quaternion_1", aux.y.ToString(CultureInfo.InvariantCulture));
                status.PutContents("quaternion_2", aux.z.ToString(CultureInfo.InvariantCulture));
                status.PutContents("quaternion_3", aux.w.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                // Corners are read by index 0 to 3 and sent as cor1 to cor4, so GetCorner must
                // accept all four indices.
                status.PutContents("cor1x", tag.GetCorner(0).x.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor1y", tag.GetCorner(0).y.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor2x", tag.GetCorner(1).x.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor2y", tag.GetCorner(1).y.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor3x", tag.GetCorner(2).x.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor3y", tag.GetCorner(2).y.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor4x", tag.GetCorner(3).x.ToString(CultureInfo.InvariantCulture));
                status.PutContents("cor4y", tag.GetCorner(3).y.ToString(CultureInfo.InvariantCulture));
                status.PutContents("rvec_0", tag.Rotation.x.ToString(CultureInfo.InvariantCulture));
                status.PutContents("rvec_1", tag.Rotation.y.ToString(CultureInfo.InvariantCulture));
                status.PutContents("rvec_2", tag.Rotation.z.ToString(CultureInfo.InvariantCulture));
            }

            status.PutContents("tvec_0", tag.Translation.x.ToString(CultureInfo.InvariantCulture));
            status.PutContents("tvec_1", tag.Translation.y.ToString(CultureInfo.InvariantCulture));
            status.PutContents("tvec_2", tag.Translation.z.ToString(CultureInfo.InvariantCulture));
            
            // Posting an appearance also records the notification time, which can hold back the
            // next throttled TAG batch.
            rcModule.PostStatus(status);
            UpdateLastNotificationTime();
        }
    }

    /// <summary>
    /// TAGLOST carries only the id, or an empty string when TagObject is null; no pose or timestamp
    /// is sent.
    /// </summary>
    protected void NotifyMarkerDisappear(TagData tag, string frame_id, bool force = false)
    {
        m.Log(_ATAG, "TAG Disappeared " + tag.TagObject?.GetId().ToString());
        // Notify local listeners
        foreach (ITagListener listener in this._listeners)
        {
            listener.OnArucoDisappears(tag);
        }
        // Post status message
        if (rcModule != null)
        {
            Status tagStatus = new Status("TAGLOST");            
            tagStatus.PutContents("id", tag.TagObject?.GetId().ToString() ?? "");
            rcModule.PostStatus(tagStatus);
            UpdateLastNotificationTime();
        }
    }

    /// <summary>
    /// Listeners receive the full list on every call, whatever the throttle. The remote post goes
    /// out only when CanNotify() allows it or force is true.
    /// </summary>
    protected void NotifyMarkersDetected(List<TagData> tags, string frame_id, bool force = false)
    {
        UpdateNotificationPeriod();
        // Notify local listeners
        foreach (ITagListener listener in this._listeners)
        {
            listener.OnArucosDetected(tags);
        }
        // Post status message
        if (rcModule != null && (CanNotify() || force))
        {
            // One TAG status holds a single "tags" string, a compact JSON array with one object
            // per tag, in list order. An empty list is sent as "[]".
            Status tagsStatus = new Status("TAG");
            tagsStatus.PutContents("timestamp", frame_id.ToString());
            JArray jArray = new JArray();
            foreach (var t in tags)
            {
                var id = "";
                if (t.TagObject != null)
                {
                    id = t.TagObject.GetId().ToString();
                }

                // Each object follows the same field names and pose rules as the TAGAPPEAR
                // message, so one parser can read both.
                JObject jObject = new JObject();
                jObject.Add(new JProperty("id", id));
                if (_rosTypeStatus)
                {
                    var aux = t.GetQuaternion();
                    jObject.Add(new JProperty("quaternion_0", aux.x.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("quaternion_1", aux.y.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("quaternion_2", aux.z.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("quaternion_3", aux.w.ToString(CultureInfo.InvariantCulture)));
                }
                else
                {
                    jObject.Add(new JProperty("cor1x", t.GetCorner(0).x.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor1y", t.GetCorner(0).y.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor2x", t.GetCorner(1).x.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor2y", t.GetCorner(1).y.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor3x", t.GetCorner(2).x.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor3y", t.GetCorner(2).y.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor4x", t.GetCorner(3).x.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("cor4y", t.GetCorner(3).y.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("rvec_0", t.Rotation.x.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("rvec_1", t.Rotation.y.ToString(CultureInfo.InvariantCulture)));
                    jObject.Add(new JProperty("rvec_2", t.Rotation.z.ToString(CultureInfo.InvariantCulture)));
                }

                jObject.Add(new JProperty("tvec_0", t.Translation.x.ToString(CultureInfo.InvariantCulture)));
                jObject.Add(new JProperty("tvec_1", t.Translation.y.ToString(CultureInfo.InvariantCulture)));
                jObject.Add(new JProperty("tvec_2", t.Translation.z.ToString(CultureInfo.InvariantCulture)));
               

                jArray.Add(jObject);
            }
            // Formatting.None serializes the array on one line without indentation.
            tagsStatus.PutContents("tags", jArray.ToString(Formatting.None));
            rcModule.PostStatus(tagsStatus);
            UpdateLastNotificationTime();
        }
    }
}
}

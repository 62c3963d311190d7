/*
 * Base for orientation sensors. A subclass computes yaw, pitch and roll and calls
 * NotifyOrientationChange, which logs and calls every subscribed listener. It then posts an
 * ORIENTATION status when a remote control module is set and the notification period has passed.
 * The period is refreshed from the remote module's frequency mode on each call, using the same
 * 1000/500/250/50 ms table as the other sensor bases. InitialOrientation and LastOrientation are
 * kept here but written by the subclass.
 */
using System.Collections.Generic;
using System.Globalization;
using Braverex.Manager;
using UnityEngine;

namespace Braverex.Modules
{
    public abstract class AOrientationModule : ASensingModule, IOrientationModule
    {
        /// <summary>
        /// Euler-angle baseline that the subclass subtracts from the phone's rotation. All axes
        /// stay zero until a reset captures one.
        /// </summary>
        public Vector3 InitialOrientation = new Vector3(0, 0, 0);
        private float _minChange4Remote;
        /// <summary>
        /// Last reported angles, stored by axis: x holds pitch, y yaw and z roll. These are
        /// processed values, not raw Euler angles.
        /// </summary>
        public Vector3 LastOrientation = Vector3.zero;
        
        private HashSet<IOrientationListener> _listeners = new HashSet<IOrientationListener>();
        
        private long _lastRemoteNotification;
        
        private static string _ORIENTATION_STATUS = "ORIENTATION";
        private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;
        private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;
        private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;
        private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;

        protected IRemoteControlModule remoteControlModule;
        protected BraverexManager m;

        public abstract void Startup(BraverexManager manager);
        public abstract void Shutdown();
        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();

        public AOrientationModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD)
        {
            // remoteControlModule is still unassigned during construction, so this leaves the
            // base's 50 ms in place.
            UpdateNotificationPeriod();
        }
        
        private void UpdateNotificationPeriod()
        {
            if (remoteControlModule == null)
                return;
            
            switch (remoteControlModule.GetFrequencyMode())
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
                default:
                    RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
                    break;
            }
        }

        public void Suscribe(IOrientationListener listener)
        {
            _listeners.Add(listener);
        }

        public void Unsuscribe(IOrientationListener listener)
        {
            _listeners.Remove(listener);
        }

        protected void NotifyOrientationChange(float yaw, float pitch, float roll)
        {
            UpdateNotificationPeriod();
            foreach (IOrientationListener l in _listeners)
            {
                // Logs the listener object once per listener on every call.
                Debug.Log(l);
                l.OnOrientationChanged(yaw, pitch, roll);
            }

            if (remoteControlModule != null && CanNotify())
            {
                Braverex.Modules.Commands.Status statusMsg = new Braverex.Modules.Commands.Status(_ORIENTATION_STATUS);
                
                // InvariantCulture keeps a dot as the decimal separator whatever the device
                // locale, e.g. 12.5 rather than 12,5.
                statusMsg.PutContents("yaw", yaw.ToString(CultureInfo.InvariantCulture));
                statusMsg.PutContents("pitch", pitch.ToString(CultureInfo.InvariantCulture));
                statusMsg.PutContents("roll", roll.ToString(CultureInfo.InvariantCulture));

                remoteControlModule.PostStatus(statusMsg);
                UpdateLastNotificationTime();
            }
        }
    }
}

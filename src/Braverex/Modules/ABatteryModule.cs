/*
 * Base for battery sensors. A subclass computes a level and calls NotifyBattery. NotifyBattery
 * passes the level to every subscribed listener on each call. When a remote control module is set,
 * it also posts the level as a BAT-PHONE status, at most once per notification period. The period
 * comes from the remote module's frequency mode and is looked up again at the start of each
 * NotifyBattery call, so a mode change takes effect on the next reading. The rate-limit clock
 * lives in ASensingModule and is shared through CanNotify and UpdateLastNotificationTime.
 */
using System.Collections.Generic;
using UnityEngine;
using Braverex.Manager;
using Braverex.Modules.Commands;

namespace Braverex.Modules
{
    public abstract class ABatteryModule : ASensingModule, IBatteryModule
    { 
        private static string _BATTERY_STATUS = "BAT-PHONE";
        protected HashSet<IBatteryListener> listeners = new HashSet<IBatteryListener>();

        protected IRemoteControlModule rcModule;
        protected BraverexManager manager;
        
        private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;
        private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;
        private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;
        private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;


        /// <summary>
        /// Battery value at the last remote post. It starts at 0, so the first post needs a
        /// non-zero CurrentBattery.
        /// </summary>
        private float _lastBattery = 0;
        public float CurrentBattery;

        public abstract void Startup(BraverexManager manager);
        public abstract void Shutdown();
        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
        public abstract float GetBatteryLevel();
        public abstract void SetRefreshInterval(int millis);

        public ABatteryModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD)
        {
            // rcModule has not been assigned while the constructor runs, so the period stays at
            // the 50 ms passed to the base.
            UpdateNotificationPeriod();
        }

        private void UpdateNotificationPeriod()
        {
            if (rcModule == null)
                return;
            
            // LOW gives 1000 ms, NORMAL 500 and HIGH 250. MAX and any other mode give 50.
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
                default:
                    RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
                    break;
            }
        }

        public void Suscribe(IBatteryListener listener)
        {
            listeners.Add(listener);
        }

        
        public void Unsuscribe(IBatteryListener listener)
        {
            listeners.Remove(listener);
        }

        protected void NotifyBattery(int level)
        {
            UpdateNotificationPeriod();
            foreach (IBatteryListener listener in listeners)
                listener.OnNewBatteryStatus(level);

            // CanNotify runs before the change test, so a post held back by the period sets
            // RemoteBehind. The test compares the unrounded CurrentBattery, not the int level, so
            // even a tiny drain counts as a change.
            if (rcModule != null && CanNotify() && _lastBattery != CurrentBattery) {
                Status status = new Status(_BATTERY_STATUS);
                status.PutContents("level", level.ToString());
                rcModule.PostStatus(status);
                UpdateLastNotificationTime();
                _lastBattery = CurrentBattery;
            }
        }
    }
}

/*
 * Base for ambient-light sensors. A subclass reads a value and calls NotifyBrightness, which hands
 * it to every subscribed listener and posts it as an AMBIENTLIGHT status through the remote
 * control module. Posting is limited by the period kept in ASensingModule unless the caller forces
 * it. That period is reset from the controller's frequency mode on each call. Deciding when a
 * value is worth notifying is left to the subclass.
 */
using System;
using System.Collections.Generic;
using Braverex.Manager;

namespace Braverex.Modules
{
    public abstract class ABrightnessModule : ASensingModule, IBrightnessModule
    {
        private static readonly string _AMBIENTLIGHT_STATUS = "AMBIENTLIGHT";
        /// <summary>
        /// Created in the constructor. Because it is a HashSet, subscribing the same listener twice
        /// still yields one callback.
        /// </summary>
        private HashSet<IBrightnessListener> _listeners;

        protected IRemoteControlModule rcModule;
        protected BraverexManager manager;

        private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000;
        private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500;
        private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250;
        private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50;

        public abstract void Startup(BraverexManager manager);
        public abstract void Shutdown();
        public abstract string GetModuleInfo();
        public abstract string GetModuleVersion();
        public abstract float ReadBrightnessValue();

        public abstract void SetHasChangedAmount(int amount);

        public ABrightnessModule() : base(_MAX_REMOTE_NOTIFICATION_PERIOD)
        {
            _listeners = new HashSet<IBrightnessListener>();
            // rcModule is unassigned at this point, so this returns at once and the period stays
            // 50 ms until the first notify.
            UpdateNotificationPeriod();
        }
        
        
        private void UpdateNotificationPeriod()
        {
            if (rcModule == null)
                return;
            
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
        
        public void Suscribe(IBrightnessListener listener)
        {
            _listeners.Add(listener);
        }

        public void Unsuscribe(IBrightnessListener listener)
        {
            if(_listeners.Contains(listener))
                _listeners.Remove(listener);
        }

        protected void NotifyBrightness(float value, bool forceNotification)
        {
            UpdateNotificationPeriod();
            foreach(IBrightnessListener l in _listeners)
                l.OnBrightness(value);

            // The | operator binds tighter than &&, so this reads as rcModule != null &&
            // (CanNotify() | forceNotification). A forced post still needs the remote module.
            // CanNotify always runs, so RemoteBehind stays current.
            if (rcModule != null && CanNotify() | forceNotification)
            {
                Braverex.Modules.Commands.Status statusMsg = new Braverex.Modules.Commands.Status(_AMBIENTLIGHT_STATUS);
                // Math.Round rounds halves to even before the int cast: 2.5 posts as 2 and 3.5 as
                // 4.
                statusMsg.PutContents("level", ((int)Math.Round(value)).ToString());
                rcModule.PostStatus(statusMsg);
                UpdateLastNotificationTime();
            }
        }
    }
}

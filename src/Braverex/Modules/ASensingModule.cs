using System;
using UnityEngine;
using Braverex.Modules.Commands;

namespace Braverex.Modules
{
    /// <summary>
    /// Base for sensors that throttle remote status posts to at most one per
    /// RemoteNotificationPeriod milliseconds.
    /// </summary>
    public abstract class ASensingModule : MonoBehaviour
    {
        public long RemoteNotificationPeriod;
        private long lastNotificationTime;

        public ASensingModule(long maxRemoteNotificationPeriod)
        {
            RemoteNotificationPeriod = maxRemoteNotificationPeriod;
        }

        /// <summary>
        /// True while a post was held back by the period and none has been sent since: a sensor
        /// that notifies only on change posts again, so the controller gets the latest value.
        /// </summary>
        protected bool RemoteBehind { get; private set; }

        protected bool CanNotify()
        {
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds. With the last time
            // starting at 0, the first check always passes.
            bool can = ((DateTime.Now.Ticks) / 10000) - lastNotificationTime >= RemoteNotificationPeriod;
            RemoteBehind = !can;
            return can;
        }

        protected void UpdateLastNotificationTime()
        {
            lastNotificationTime = ((DateTime.Now.Ticks) / 10000);
            RemoteBehind = false;
        }
    }
}

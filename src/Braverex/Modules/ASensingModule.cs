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

        protected bool CanNotify()
        {
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds. With the last time
            // starting at 0, the first check always passes.
            return ((DateTime.Now.Ticks) / 10000) - lastNotificationTime >= RemoteNotificationPeriod;
        }

        protected void UpdateLastNotificationTime()
        {
            lastNotificationTime = ((DateTime.Now.Ticks) / 10000);
        }
    }
}

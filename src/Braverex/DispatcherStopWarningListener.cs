/*
 * Holds the stop-warning listeners added and removed through DefaultRob; null is ignored,
 * duplicates are kept, and removal drops one matching entry.
 */
using System.Collections.Generic;

namespace Braverex
{
    public class DispatcherStopWarningListener
    {
        private List<IStopWarningListener> _stopWarningListeners = new List<IStopWarningListener>();

        public void SubscribetoStopWarnings(IStopWarningListener swListener)
        {
            if (swListener == null)
                return;
            _stopWarningListeners.Add(swListener);
        }

        public void UnsubscribeFromStopWarnings(IStopWarningListener swListener)
        {
            _stopWarningListeners.Remove(swListener);
        }
    }
}

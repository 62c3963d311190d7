/*
 * Passes each wheel status change to every subscribed listener in order, and DefaultRob fires once
 * per wheel whenever a target speed is set. Null subscriptions are ignored, and removal drops the
 * first match.
 */
using System.Collections.Generic;

namespace Braverex
{
    public class DispatcherWheelStatusListener
    {
        private List<IWheelStatusListener> _wheelStatusListeners = new List<IWheelStatusListener>();

        public void SubscribetoWheelStatus(IWheelStatusListener wsListener)
        {
            if (wsListener == null)
                return;

            _wheelStatusListeners.Add(wsListener);
        }

        public void UnsubscribeFromWheelStatus(IWheelStatusListener wsListener)
        {
            _wheelStatusListeners.Remove(wsListener);
        }

        public void FireWheelMovement(WheelStatus wheelStatus)
        {
            foreach (IWheelStatusListener listener in _wheelStatusListeners)
                listener.OnWheelMovement(wheelStatus);
        }
    }
}

/*
 * Keeps a list of error listeners and passes each exception to every one of them. Null
 * subscriptions are ignored, and a listener added twice is called twice. Firing walks a ToArray
 * snapshot, so a listener may unsubscribe during the call.
 */
using System;
using System.Collections.Generic;

namespace Braverex
{
    public class DispatcherRobErrorListener
    {
        private List<IRobErrorListener> _robErrorListeners = new List<IRobErrorListener>();

        public void SubscribeToRobError(IRobErrorListener robCommStatusListener)
        {
            if (robCommStatusListener == null)
                return;
            _robErrorListeners.Add(robCommStatusListener);
        }

        public void UnsubscribeFromRobError(IRobErrorListener robCommStatusListener)
        {
            _robErrorListeners.Remove(robCommStatusListener);
        }

        public void FireRobCommError(Exception ex)
        {
            foreach (IRobErrorListener listener in _robErrorListeners.ToArray())
                listener.OnRobError(ex);
        }
    }
}

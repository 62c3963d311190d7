/*
 * Fans out robot status events: each Fire method calls the matching IRobStatusListener callback on
 * every subscribed listener, in subscription order, and hands the same status object to all of
 * them. DefaultRob fires battery, motor and IR status every physics step. Null subscriptions are
 * dropped, duplicates are called once per entry, and removal drops only the first matching entry.
 */
using System.Collections.Generic;

namespace Braverex
{
    public class DispatcherRobStatusListener
    {
        private List<IRobStatusListener> _robStatusListeners = new List<IRobStatusListener>();

        public void SubscribetoContentChanges(IRobStatusListener robStatusListener)
        {
            if (robStatusListener == null)
                return;

            _robStatusListeners.Add(robStatusListener);
        }

        public void UnsubscribeFromContentChanges(IRobStatusListener contentChangesListener)
        {
            _robStatusListeners.Remove(contentChangesListener);
        }

        /// <summary>
        /// Fire methods walk the live list, so a listener that subscribes or unsubscribes during a
        /// Fire call makes the enumerator throw InvalidOperationException.
        /// </summary>
        public void FireStatusMotorsMT(MotorStatus left, MotorStatus right)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnMotorMTStatus(left, right);
        }

        public void FireStatusMotorPan(MotorStatus status)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnMotorPanStatus(status);
        }

        public void FireStatusMotorTilt(MotorStatus status)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnMotorTiltStatus(status);
        }

        /// <summary>
        /// The HashSet treats statuses with the same id as one, by RobDeviceStatus equality.
        /// </summary>
        public void FireStatusGaps(HashSet<GapStatus> gap)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnGapsStatus(gap);
        }

        public void FireStatusIRSensorStatus(List<IRSensorStatus> irSensorStatus)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnIRSensorSatus(irSensorStatus);
        }

        public void FireStatusFalls(HashSet<FallStatus> fall)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnFallsStatus(fall);
        }

        public void FireStatusWallConnection(WallConnectionStatus wallConnectionStatus)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnWallConnectionStatus(wallConnectionStatus);
        }

        public void FireStatusBattery(BatteryStatus battery)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnBatteryStatus(battery);
        }

        public void FireStatusLeds(LedStatus status)
        {
            foreach (IRobStatusListener listener in _robStatusListeners)
                listener.OnLedStatus(status);
        }
    }
}

/*
 * Bridges robot status events to a RemoteRobModule. Most callbacks hand the status straight to the
 * module's statusManager, and the motor callbacks also store the latest pan, tilt and wheel angles
 * on the module. Fall statuses are packed instead into a "FALLSTATUS" Status and posted through
 * the IRemoteControlModule component obtained with GetComponent from the module. Wall-connection
 * events are ignored.
 */
using Braverex.Modules.Commands;
using System.Collections.Generic;
using Braverex.Modules;

namespace Braverex
{
    public class RemoteRobStatusListener : IRobStatusListener
    {
        private RemoteRobModule _rrmodule;

        public RemoteRobStatusListener(RemoteRobModule rrmodule)
        {
            this._rrmodule = rrmodule;
        }

        public void OnBatteryStatus(BatteryStatus battery)
        {
            _rrmodule.statusManager.SendBatteryStatus(battery);
        }

        public void OnFallsStatus(HashSet<FallStatus> fall)
        {
            Status status = new Status("FALLSTATUS");

            foreach (FallStatus f in fall)
            {
                // Each id becomes a key with a "True" or "False" value, for example Fall1 ->
                // "True". Keys cannot repeat, because the HashSet already merges statuses with
                // equal ids.
                status.PutContents(f.GetId().ToString(), f.ThereIsFall().ToString());
            }
            _rrmodule.GetComponent<IRemoteControlModule>().PostStatus(status);
        }

        public void OnGapsStatus(HashSet<GapStatus> gaps)
        {
            _rrmodule.statusManager.SendGapsStatus(gaps);
        }

        public void OnIRSensorSatus(List<IRSensorStatus> irSensorStatus)
        {
            _rrmodule.statusManager.SendIrStatus(irSensorStatus);
        }

        public void OnLedStatus(LedStatus led)
        {
            _rrmodule.statusManager.SendLedStatus(led);
        }

        /// <summary>
        /// Records the angle on every call, for the blocking moves, and hands every call on:
        /// StatusManager sends a changed angle once its period has passed, so the resting angle
        /// is sent too.
        /// </summary>
        public void OnMotorPanStatus(MotorStatus status)
        {
            _rrmodule.lastPanPosition = status.GetVariationAngle();
            _rrmodule.statusManager.SendPanStatus(status);
        }

        public void OnMotorMTStatus(MotorStatus left, MotorStatus right)
        {
            _rrmodule.statusManager.SendWheelsStatus(left, right);
            // Both angles come from the same fire call, so the module always holds a left/right
            // pair from one physics step.
            _rrmodule.wheelStatusR = right.GetVariationAngle();
            _rrmodule.wheelStatusL = left.GetVariationAngle();
        }

        public void OnMotorTiltStatus(MotorStatus status)
        {
            _rrmodule.lastTiltPosition = status.GetVariationAngle();
            _rrmodule.statusManager.SendTiltStatus(status);
        }

        public void OnWallConnectionStatus(WallConnectionStatus wallConnectionStatus)
        {
            
        }
    }
}

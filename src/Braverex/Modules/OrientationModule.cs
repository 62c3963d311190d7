/*
 * Simulated gyroscope. It turns the phone object's Euler rotation, taken relative to a captured
 * baseline, into yaw, pitch and roll and reports changes through AOrientationModule. The first ten
 * updates only recapture the yaw baseline, so the heading at that point becomes zero.
 */
using UnityEngine;
using Braverex.Manager;

namespace Braverex.Modules
{
    public class OrientationModule : AOrientationModule
    {
        private string _TAG = "UnityOrientation";
        public GameObject Smartphone;
        public bool FlipGyroSensor;
        private int _frameDelay = 10;
        private int _frameDelayCount = 0;

        public override void Startup(BraverexManager manager)
        {
            this.m = manager;
            this.remoteControlModule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));

            // Captures only the yaw baseline; pitch and roll stay relative to 0.
            ResetOrientation(false, false, true);
            // A stored 1 turns flipping on. Any other value keeps the inspector setting.
            if (PlayerPrefs.GetInt("FlipGyroSensor") == 1)
            {
                FlipGyroSensor = true;
            }
        }

        public void UpdateOrientation()
        {
            if (_frameDelayCount < _frameDelay)
            {
                ResetOrientation(false, false, true);
                _frameDelayCount++;
                return;
            }

            // Euler angles run from 0 to 360, so the difference can be negative. The modulo steps
            // below keep the sign of their left operand.
            Vector3 msEulerAngles = Smartphone.transform.rotation.eulerAngles - InitialOrientation;
            
            float roll = (360 - msEulerAngles.z) % 360;
            float pitch = (360 - msEulerAngles.x) % 360;

            float yaw = (360 - msEulerAngles.y) % 360;
            if (FlipGyroSensor) yaw = (360 - yaw) % 360;
            
            // Maps pitch into the range -180 to 180. For example, a raw x of 30 becomes 330 and
            // then -30. Roll gets no such shift.
            if (pitch >= 180 && pitch <= 360)
                pitch -= 360;
            pitch %= 360;
            
            // For example, a raw y of 10 with a baseline of 350 gives -340, then 700 % 360 = 340,
            // then -20.
            if(yaw >= 180 && yaw <= 360)
                yaw = -(360 - yaw);
            if (yaw <= -180 && yaw >= -360)
                yaw = (360 + yaw);

            yaw %= 360;

            // Exact float comparison: any change at all notifies listeners, and the remote post is
            // still rate-limited (a change held back is posted when the period has passed).
            if (yaw != LastOrientation.y || roll != LastOrientation.z || pitch != LastOrientation.x)
            {
                NotifyOrientationChange(yaw, pitch, roll);
                LastOrientation.x = pitch;
                LastOrientation.z = roll;
                LastOrientation.y = yaw;
            }
            else if (RemoteBehind)
            {
                NotifyOrientationChange(yaw, pitch, roll);
            }
        }

        public void ResetOrientation(bool roll, bool pitch, bool yaw)
        {
            if(roll)
                InitialOrientation.z = Mathf.Round(Smartphone.transform.rotation.eulerAngles.z);
            if (pitch)
                InitialOrientation.x = Mathf.Round(Smartphone.transform.rotation.eulerAngles.x);
            if(yaw)
                InitialOrientation.y = Mathf.Round(Smartphone.transform.rotation.eulerAngles.y);
        }

        public override string GetModuleInfo()
        {
            return "Orientation Module";
        }

        public override string GetModuleVersion()
        {
            return "1.0.0";
        }

        public override void Shutdown()
        {
        }
    }
}

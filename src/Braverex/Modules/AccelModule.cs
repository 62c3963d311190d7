/*
 * Simulated accelerometer. On each call it differentiates the phone Rigidbody's velocity over one
 * fixed time step, turns the result into the phone's local axes, scales it and passes it to the
 * base's NotifyAcceleration.
 */
using UnityEngine;
using Braverex.Manager;

namespace Braverex.Modules
{
    public class AccelModule : AAccelModule
    {
        private string _TAG = "UnityAccel";
        protected BraverexManager m;

        public GameObject Smartphone;
        private Rigidbody _smartphoneBody;
        private float _threshold;
        private bool _calibrating;
        public Vector3 Velocity;
        public Vector3 AngularVelocity;
        public Vector3 LastVelocity;
        public Vector3 Acceleration;

        public override void Startup(BraverexManager manager)
        {
            this.m = manager;
            rcModule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));
            _smartphoneBody = Smartphone.GetComponent<Rigidbody>();
            LastVelocity = Vector3.zero;
        }

        public void UpdateAccel()
        {
            // Finite difference over Time.fixedDeltaTime, so one call per physics step is assumed.
            // For example, a 0.01 m/s change over a 0.02 s step gives 0.5, which becomes 5000
            // after scaling.
            Vector3 newAccel = (_smartphoneBody.velocity - LastVelocity) / Time.fixedDeltaTime;
            
            Acceleration = Smartphone.transform.InverseTransformDirection(newAccel);
            Acceleration *= 10000;
            
            // _threshold stays 0 until SetDetectionThreshold is called, and a magnitude is never
            // negative, so by default every call notifies.
            if (Mathf.Abs((LastVelocity - Velocity).magnitude) >= _threshold)
                NotifyAcceleration(Acceleration.x, Acceleration.z, -Acceleration.y);
            // Updated after the check, so the next call differences against this step's velocity.
            LastVelocity = _smartphoneBody.velocity; 
        }

        public override string GetModuleInfo()
        {
            return "Accel Module";
        }

        public override string GetModuleVersion()
        {
            return "1.0.0";
        }

        public override void Shutdown()
        {
        }

        public override void SetDetectionThreshold(int threshold)
        {
            _threshold = threshold;
        }

        public override void SetCalibration(bool activate)
        {
            _calibrating = activate;
        }
    }
}

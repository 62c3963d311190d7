/*
 * Drives the simulated phone sensors. Start takes the phone object and manager from the
 * BraverexFramework on the same GameObject. Startup finds the sensor components on the phone and
 * starts them. Every physics step, UpdateSubmodules advances each sensor and copies its latest
 * values into public fields for inspection. The acceleration and orientation sensors are required,
 * while battery and brightness are optional and skipped when absent.
 */
using Braverex;
using Braverex.Manager;
using UnityEngine;

namespace Braverex.Modules
{
    public class SensingModule : MonoBehaviour, IModule
    {
        public GameObject smartphone;
        private static string TAG = "Sensing Module";

        protected BraverexManager m;

        [Header("Orientation")] 
        private OrientationModule _orientationSensor;
        public float roll;
        public float pitch;
        public float yaw;

        [Header("Acceleration")]
        private AccelModule _accelSensor;
        public Vector3 acceleration;

        [Header("Battery")]
        private BatteryModule _batterySensor;
        public float batteryLevel;

        [Header("Brightness")]
        private BrightnessModule _brightnessSensor;
        public float brightness;

        public float brightnessRaw;
        
        private IRemoteControlModule _rcmodule;

        public string GetModuleInfo()
        {
            return "Unity Sensing Module";
        }
        public string GetModuleVersion()
        {
            return "1.0.0";
        }
        public void Shutdown()
        {
            // Called without null checks, so Shutdown expects Startup to have found both required
            // sensors.
            _accelSensor.Shutdown();
            _orientationSensor.Shutdown();
            
            if(_batterySensor != null) _batterySensor.Shutdown();
            if(_brightnessSensor != null) _brightnessSensor.Shutdown();
        }

        public void Start()
        {
            // Requires a BraverexFramework on the same GameObject; its smartphone must carry the
            // sensor components.
            BraverexFramework framework = GetComponent<BraverexFramework>();
            smartphone = framework.smartphone;
            Startup(framework.GetBraverexManager());
        }
        
        public void Startup(BraverexManager manager)
        {
            this.m = manager;
            _rcmodule = (IRemoteControlModule) m.GetModuleInstance(typeof(IRemoteControlModule));
            
            // GetComponent returns null for a missing component, and the following Startup call
            // then fails. Battery and brightness are null-checked instead.
            _accelSensor = smartphone.GetComponent<AccelModule>();
            _accelSensor.Startup(m);
            _orientationSensor = smartphone.GetComponent<OrientationModule>();
            _orientationSensor.Startup(m);
            _batterySensor = smartphone.GetComponent<BatteryModule>();
            if (_batterySensor != null)
            {
                _batterySensor.Startup(m);
            }

            _brightnessSensor = smartphone.GetComponent<BrightnessModule>();
            if (_brightnessSensor != null)
            {
                _brightnessSensor.Startup(m);
            }
        }


        /// <summary>
        /// Running in FixedUpdate makes Time.deltaTime equal the fixed step, which both the battery
        /// drain and the acceleration's fixedDeltaTime difference rely on.
        /// </summary>
        private void FixedUpdate()
        {
            UpdateSubmodules();
        }

        /// <summary>
        /// Syncronizes all the phone sensors and updates its values
        /// </summary>
        public void UpdateSubmodules()
        {
            if (_batterySensor != null)
            {
                _batterySensor.UpdateBatteryPercentage();
                batteryLevel = _batterySensor.CurrentBattery;
            }

            _orientationSensor.UpdateOrientation();
            // Reads the stored reported angles. During the first ten updates the orientation
            // module returns early, so these stay at the last stored values (zero at start).
            roll = _orientationSensor.LastOrientation.z;
            pitch = _orientationSensor.LastOrientation.x;
            yaw = _orientationSensor.LastOrientation.y;
            
            _accelSensor.UpdateAccel();
            acceleration = _accelSensor.Acceleration;
            
            if (_brightnessSensor != null)
            {
                _brightnessSensor.UpdateBrightness();
                // Both copies change only when a new lux value is stored.
                brightness = _brightnessSensor.LastBrightnessValue;
                brightnessRaw = _brightnessSensor.LastBrightnessRawValue;
            }
        }
    }
}

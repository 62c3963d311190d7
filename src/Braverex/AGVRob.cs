/*
 * Simulates the robot base behind the IRob interface inside Unity. Commands such as MoveMT,
 * StopMotors, SetLEDColor and ResetRob become calls on the active wheel controller and the LED
 * controller. Each frame, the wheel and IR sensor readings are copied into status objects and
 * pushed to subscribed listeners through four dispatcher objects. Start builds one status object
 * per enum value of each sensor kind and finds the wheel controller, so it must run before Update
 * reads them. Timed and angle-limited moves end through async stop tasks that share a move
 * generation counter, so only the latest move can stop the wheels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UnityEngine;

namespace Braverex
{
    /// <summary>
    /// Virtual implmentation of the interface IRob.
    /// Implements all the methods of the interface, using the methods provided by ABraverexWheelController and LEDController classes.
    /// During the control of Braverex, it acts as the "base class" to send its commands to.
    /// </summary>
    public class AGVRob : MonoBehaviour, IRob
    {
        #region Attributes
        private static int MOTOR_COUNT = 4;
        private static int ANGLE_CONVERSION_FACTOR = 10000;
        private static short MAX_ANG_VEL = 100;
        private static short MIN_ANG_VEL = -100;
        private static int MAX_COLOR_VALUE = 4095;
        /// <summary>
        /// When true, the IR sensors get AddNoise = false. The value reaches the sensors in
        /// InitIrSensors and again in OnValidate; SetSimplerPhysics only stores it.
        /// </summary>
        public bool SimplerPhysics = true;
        /// <summary>
        /// Replaced in InitMotors by the last enabled ABraverexWheelController found on this object
        /// or its children. If none is enabled, the Inspector value stays.
        /// </summary>
        public ABraverexWheelController wheels;
        public bool DrawIRRays = false;




        //Simple physics
        public void SetSimplerPhysics(bool simplerPhysics)
        {
            this.SimplerPhysics = simplerPhysics;
        }


        //IR SENSORS
        public List<VirtualIRSensor> virtualIRSensors;
        
        //LED CONTROLLER
        LEDController leds;

        public Dictionary<string, VirtualLED> virtualLEDs;

        /// <summary>
        /// Bounds of the raw reading window used by CalcBattery, which widens them when a reading
        /// falls outside.
        /// </summary>
        private int _min_battery = 310;
        private int _max_battery = 400;
        /// <summary>
        /// Simulated charge in percent, starting at 100. UpdateBateryStatus drains it each frame
        /// and ResetBatteryLevel restores it.
        /// </summary>
        private float _current_battery_level = 100f;
        private BatteryStatus _battery = new BatteryStatus();
        /// <summary>
        /// One status object per enum id, filled in Start. The GetLast methods hand out copies of
        /// these lists that still share the status objects.
        /// </summary>
        private List<ObstacleSensorStatus> _obstacles = new List<ObstacleSensorStatus>();
        private List<BumpStatus> _bumps = new List<BumpStatus>();
        private List<FallStatus> _falls = new List<FallStatus>();
        private List<GapStatus> _gaps = new List<GapStatus>();
        private List<IRSensorStatus> _irSensors = new List<IRSensorStatus>();
        private List<LedStatus> _leds = new List<LedStatus>();
        private MotorStatus _leftWheelMotor;
        private MotorStatus _rightWheelMotor;
        private WheelStatus _leftWheelStatus;
        private WheelStatus _rightWheelStatus;
        private StopWarningType _lastStopWarning;
        private bool _braverexBaseSleep;
        /// <summary>
        /// Incremented by every MoveMT call. AngleStopMotors and DelayedStopMotors record it when
        /// they start and skip their stop once it has changed, so an older move's stop does not cut
        /// a newer move short. StopMotors does not change it.
        /// </summary>
        private int _moveGeneration;
        private WallConnectionStatus _wallConnectonStatus = new WallConnectionStatus();
        private DispatcherRobStatusListener _dispatcherRobStatusListener = new DispatcherRobStatusListener();
        private DispatcherStopWarningListener _dispatcherStopWarningListener = new DispatcherStopWarningListener();
        private DispatcherRobErrorListener _dispatcherRobErrorListener = new DispatcherRobErrorListener();
        private DispatcherWheelStatusListener _dispatcherWheelStatusListener = new DispatcherWheelStatusListener();
        public GameObject braverexSmartphone;
        #endregion

        // Start is called before the first frame update
        void Start()
        {
            // *** BRAVEREX CLASS COMPONENTS *** //
            InitObstacles();
            InitBumps();
            InitFalls();
            InitGaps();
            InitIrSensors();
            InitMotors();
            InitWheels();
            InitLeds();

            // A BraverexFramework component must be on the same GameObject, or Start throws here.
            SetSmartphone(this.gameObject.GetComponent<BraverexFramework>().smartphone);
            
        }

        // Update is called once per frame
        void Update()
        {
            // The battery is drained first from this frame's wheel PW, then the motor and IR
            // status objects are refreshed. Each step fires its own listener event every frame,
            // whether or not the values changed.
            UpdateBateryStatus(System.DateTime.Now);
            UpdateAllMotorStatus(System.DateTime.Now);
            UpdateAllSensors(System.DateTime.Now);
        }
        /// <summary>
        /// Unity calls this in the editor when Inspector values change, and it forwards DrawIRRays
        /// and SimplerPhysics to the sensors already gathered. The null check covers calls made
        /// before InitIrSensors has filled the list.
        /// </summary>
        private void OnValidate()
        {
            if (this.virtualIRSensors != null)
            {
                foreach (VirtualIRSensor sensor in this.virtualIRSensors)
                {
                    sensor.SetDrawRays(this.DrawIRRays);
                    sensor.AddNoise = !this.SimplerPhysics;
                }
            }
        }
        /// <summary>
        /// Sets the charge back to 100 and fires a battery event at once, so listeners see the
        /// reset without waiting for the next frame.
        /// </summary>
        private void ResetBatteryLevel()
        {
            this._current_battery_level = 100f;
            this._battery.SetBattery(Convert.ToInt32(System.Math.Round(this._current_battery_level)));
            this._battery.SetLastUpdate(System.DateTime.Now);

            this._dispatcherRobStatusListener.FireStatusBattery(this._battery);
        }
        private void UpdateBateryStatus(System.DateTime updateDate)
        {
            // Drain per frame is the sum of the absolute wheel PWs divided by 400, scaled by frame
            // time. With both wheels at PW 100 that is 200 / 400 = 0.5 percent per second, so a
            // full charge lasts 200 seconds at full speed. Because of Mathf.Abs, reverse PW drains
            // the same as forward.
            float pwFromPowerLeft = Mathf.Abs(this.wheels.GetWheelCurrentPW(ABraverexWheelController.Wheel.LEFT));
            float pwFromPowerRight = Mathf.Abs(this.wheels.GetWheelCurrentPW(ABraverexWheelController.Wheel.RIGHT));
            float wheelPowerConsumption = (pwFromPowerLeft + pwFromPowerRight) / 400 * Time.deltaTime;

            this._current_battery_level -= wheelPowerConsumption;
            // The stored value is the charge rounded with Math.Round's default to-even rule: 98.6
            // gives 99 and 98.5 gives 98.
            this._battery.SetBattery(Convert.ToInt32(System.Math.Round(this._current_battery_level)));
            this._battery.SetLastUpdate(updateDate);

            this._dispatcherRobStatusListener.FireStatusBattery(this._battery);
        }
        private void UpdateMotorStatus(MotorStatus ms, float motorAngle, float motorVelocities, float motorVoltages)
        {
            ms.SetVariationAngle(motorAngle);
            ms.SetAngularVelocity(motorVelocities);
            ms.SetVoltage(motorVoltages);
        }
        private void UpdateIRSensorStatus(IRSensorStatus irSensor, int sensorDistance)
        {
            irSensor.SetDistance(sensorDistance);
        }
        /// <summary>
        /// The angular velocity is whatever the wheel controller reports; in
        /// WheelNonPhysicsController that is the commanded PW. Voltage is always passed as 0. Both
        /// motors share one timestamp and go out in a single FireStatusMotorsMT event.
        /// </summary>
        private void UpdateAllMotorStatus(System.DateTime updateDate)
        {
            float left_ang_vel = wheels.GetWheelAngularVelocity(ABraverexWheelController.Wheel.LEFT);
            float right_ang_vel = wheels.GetWheelAngularVelocity(ABraverexWheelController.Wheel.RIGHT);

            float left_angle = wheels.GetWheelRotation(ABraverexWheelController.Wheel.LEFT);
            float right_angle = wheels.GetWheelRotation(ABraverexWheelController.Wheel.RIGHT);
            UpdateMotorStatus(this._leftWheelMotor, left_angle, left_ang_vel, 0);
            UpdateMotorStatus(this._rightWheelMotor, right_angle, right_ang_vel, 0);
            this._leftWheelMotor.SetLastUpdate(updateDate);
            this._rightWheelMotor.SetLastUpdate(updateDate);
            this._dispatcherRobStatusListener.FireStatusMotorsMT(this._leftWheelMotor, this._rightWheelMotor);
        }
        /// <summary>
        /// Records the target velocity rather than a measured one. A wheel counts as moving exactly
        /// when its target is nonzero, and each call fires one wheel event.
        /// </summary>
        private void UpdateWheelStatus(WheelStatus wheelStatus, float targetAngVel, System.DateTime updateDate)
        {
            wheelStatus.SetTargetAngularVelocity(targetAngVel);
            if (targetAngVel == 0)
            {
                wheelStatus.SetIsMoving(false);
            }
            else
            {
                wheelStatus.SetIsMoving(true);
            }
            wheelStatus.SetLastUpdate(updateDate);
            this._dispatcherWheelStatusListener.FireWheelMovement(wheelStatus);
        }
        /// <summary>
        /// Parameters come right first, like MoveMT. The left wheel is updated and announced before
        /// the right, both with the same timestamp.
        /// </summary>
        private void UpdateBothWheelsStatus(float angVelR, float angVelL)
        {
            System.DateTime update_dateMT = System.DateTime.Now;
            UpdateWheelStatus(this._leftWheelStatus, angVelL, update_dateMT);
            UpdateWheelStatus(this._rightWheelStatus, angVelR, update_dateMT);
        }
        /// <summary>
        /// Pairs sensors and status objects by index, so _irSensors must hold at least as many
        /// entries as there are VirtualIRSensor children. Its size is the number of
        /// IRSensorStatusId values.
        /// </summary>
        private void UpdateAllSensors(System.DateTime updateDate)
        {
            for (int i = 0; i < this.virtualIRSensors.Count; i++)
            {
                int value = Convert.ToInt32(this.virtualIRSensors[i].CurrentIRIntensity);
                UpdateIRSensorStatus(this._irSensors[i], value);
                this._irSensors[i].SetLastUpdate(updateDate);
            }
            this._dispatcherRobStatusListener.FireStatusIRSensorStatus(this._irSensors);
        }
        private void InitIrSensors()
        {
            // Sensor order is the hierarchy order returned by GetComponentsInChildren, which
            // decides which status id receives each sensor's reading.
            this.virtualIRSensors = GetComponentsInChildren<VirtualIRSensor>().ToList();


            foreach (VirtualIRSensor sensor in this.virtualIRSensors)
            {

                sensor.SetDrawRays(this.DrawIRRays);
                sensor.AddNoise = !this.SimplerPhysics;
            }
            foreach (IRSensorStatus.IRSensorStatusId id in System.Enum.GetValues(typeof(IRSensorStatus.IRSensorStatusId)))
            {
                this._irSensors.Add(new IRSensorStatus(id));
            }
        }
        private void InitLeds()
        {
            // Uses the first LEDController found on this object or its children; SetLEDColor sends
            // its calls there.
            this.leds = GetComponentInChildren<LEDController>();
            this.virtualLEDs = leds.leds;
            foreach (LedStatus.LedStatusId id in System.Enum.GetValues(typeof(LedStatus.LedStatusId)))
            {
                this._leds.Add(new LedStatus(id));
            }
        }
        private void InitMotors()
        {
            
            // If more than one controller is enabled, the last one found wins.
            foreach (ABraverexWheelController wheelController in this.gameObject.GetComponentsInChildren<ABraverexWheelController>())
            {
                if (wheelController.enabled)
                {
                    this.wheels = wheelController;
                }
            }
            this._leftWheelMotor = new MotorStatus(MotorStatus.MotorStatusId.Left);
            this._rightWheelMotor = new MotorStatus(MotorStatus.MotorStatusId.Right);
        }
        private void InitWheels()
        {
            this._leftWheelStatus = new WheelStatus(WheelStatus.WheelStatusId.Left);
            this._rightWheelStatus = new WheelStatus(WheelStatus.WheelStatusId.Right);
        }
        private void InitGaps()
        {
            foreach (GapStatus.GapStatusId id in System.Enum.GetValues(typeof(GapStatus.GapStatusId)))
            {
                this._gaps.Add(new GapStatus(id));
            }
        }
        private void InitFalls()
        {
            foreach (FallStatus.FallStatusId id in System.Enum.GetValues(typeof(FallStatus.FallStatusId)))
            {
                this._falls.Add(new FallStatus(id));
            }
        }
        private void InitObstacles()
        {
            foreach (ObstacleSensorStatus.ObstacleSensorStatusId id in System.Enum.GetValues(typeof(ObstacleSensorStatus.ObstacleSensorStatusId)))
            {
                this._obstacles.Add(new ObstacleSensorStatus(id));
            }
        }
        private void InitBumps()
        {
            foreach (BumpStatus.BumpStatusId id in System.Enum.GetValues(typeof(BumpStatus.BumpStatusId)))
            {
                this._bumps.Add(new BumpStatus(id));
            }
        }
        public void AddRobErrorListener(IRobErrorListener listener)
        {
            this._dispatcherRobErrorListener.SubscribeToRobError(listener);
        }
        public void AddRobStatusListener(IRobStatusListener listener)
        {
            this._dispatcherRobStatusListener.SubscribetoContentChanges(listener);
        }
        public void AddStopWarningListener(IStopWarningListener listener)
        {
            this._dispatcherStopWarningListener.SubscribetoStopWarnings(listener);
        }
        public void AddWheelStatusListener(IWheelStatusListener listener)
        {
            this._dispatcherWheelStatusListener.SubscribetoWheelStatus(listener);
        }
        public void ConfigureInfrared(byte infraredId, byte commandCode, byte dataByteLow, byte dataByteHigh)
        {

        }
        /// <summary>
        /// Returns a new list, so callers can add or remove entries without touching the internal
        /// one. The status objects inside are shared, so their values keep changing with later
        /// updates.
        /// </summary>
        public List<GapStatus> GetLastGapsStatus()
        {
            return new List<GapStatus>(this._gaps);
        }
        public List<BumpStatus> GetLastStatusBumps()
        {
            return new List<BumpStatus>(this._bumps);
        }
        public List<FallStatus> GetLastStatusFalls()
        {
            return new List<FallStatus>(this._falls);
        }
        public List<IRSensorStatus> GetLastStatusIRs()
        {
            return new List<IRSensorStatus>(this._irSensors);
        }
        /// <summary>
        /// Built fresh on each call, left motor first.
        /// </summary>
        public List<MotorStatus> GetLastStatusMotors()
        {
            return new List<MotorStatus>
            {
                this._leftWheelMotor,
                this._rightWheelMotor
            };
        }
        public List<ObstacleSensorStatus> GetLastStatusObstacles()
        {
            return new List<ObstacleSensorStatus>(this._obstacles);
        }
        public StopWarningType GetLastStopWarning()
        {
            return this._lastStopWarning;
        }
        /// <summary>
        /// Its arguments are not used; the call only wakes the base.
        /// </summary>
        public void MaxValueMotors(int m1Tension, int m1Time, int m2Tension, int m2Time, int panTension, int panTime, int tiltTension, int tiltTime)
        {
            AwakeBraverexBase();
        }
        /// <summary>
        /// async void: callers cannot await it and exceptions are not returned to them. A newer
        /// MoveMT ends this stop loop without stopping the motors.
        /// </summary>
        public async void MoveMT(int angVelR, int angleR, int angVelL, int angleL)
        {
            // Each velocity is clamped to the range -100 to 100: 150 becomes 100, -250 becomes
            // -100, and 40 stays 40.
            int target_wheelvel_r = Math.Max(MIN_ANG_VEL, angVelR);
            target_wheelvel_r = Math.Min(MAX_ANG_VEL, target_wheelvel_r);

            int target_wheelvel_l = Math.Max(MIN_ANG_VEL, angVelL);
            target_wheelvel_l = Math.Min(MAX_ANG_VEL, target_wheelvel_l);

            // The generation is bumped before the new PW is applied. Any pending stop from an
            // earlier move then drops out at its next check instead of stopping this one.
            this._moveGeneration++;
            UpdateBothWheelsStatus(target_wheelvel_r, target_wheelvel_l);
            this.wheels.SetWheelsPW(target_wheelvel_r, target_wheelvel_l);

            // A wheel whose requested velocity is 0 gets a limit of 0 degrees and counts as done
            // on the first check. If both are 0, the stop runs without any wait.
            await AngleStopMotors(angVelR == 0 ? 0 : angleR, angVelL == 0 ? 0 : angleL);

        }
        /// <summary>
        /// Drives both wheels at the clamped velocities for time milliseconds, then stops them
        /// unless a newer MoveMT has run in the meantime. With both requested velocities 0 the wait
        /// drops to 0, so the stop follows right away.
        /// </summary>
        public async void MoveMT(int angVelR, int angVelL, long time)
        {
            int target_wheelvel_r = Math.Max(MIN_ANG_VEL, angVelR);
            target_wheelvel_r = Math.Min(MAX_ANG_VEL, target_wheelvel_r);

            int target_wheelvel_l = Math.Max(MIN_ANG_VEL, angVelL);
            target_wheelvel_l = Math.Min(MAX_ANG_VEL, target_wheelvel_l);

            // temporal time
            long temporal_time = time;

            if (angVelL == 0 && angVelR == 0)
            {
                temporal_time = 0;
            }
            UpdateBothWheelsStatus(target_wheelvel_r, target_wheelvel_l);
            this.wheels.SetWheelsPW(target_wheelvel_r, target_wheelvel_l);

            // Here the generation is bumped after the PW is applied but before DelayedStopMotors
            // reads it, which is the order the stop check depends on.
            this._moveGeneration++;
            await DelayedStopMotors((int)temporal_time);

        }
        /// <summary>
        /// Polls both wheels every 100 ms and sums the absolute change of each wheel's rotation
        /// reading, so turning direction does not matter. With a target of 90 and readings 0, 40,
        /// 95 after a start value of 0, the sums are 0, 40, 95, and the wheel is done at the third
        /// poll. A wheel that reaches its target keeps turning until the other is done too, and
        /// then both stop together.
        /// </summary>
        async Task AngleStopMotors(int limitAngleR, int limitAngleL)
        {


            var generation = this._moveGeneration;
            bool rightStop, leftStop;
            rightStop = leftStop = false;
            // Variables medidas en grados.
            var target_r = Mathf.Abs(limitAngleR);
            var target_l = Mathf.Abs(limitAngleL);
            var lastR = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.RIGHT);
            var lastL = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.LEFT);
            float acumR, acumL;
            acumR = 0;
            acumL = 0;
            while (true)
            {
                var rotationR = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.RIGHT);
                var degreeR = Mathf.Abs(rotationR - lastR);
                acumR += degreeR;

                var rotationL = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.LEFT);
                var degreeL = Mathf.Abs(rotationL - lastL);
                acumL += degreeL;

                lastR = rotationR;
                lastL = rotationL;

                //Paramos la rueda si se cumplen las condiciones.
                if (acumR >= target_r) { rightStop = true; }
                if (acumL >= target_l) { leftStop = true; }

                //Salimos del bucle si se cumplen.
                if (rightStop & leftStop) { break; }

                await Task.Delay(100);
                if (generation != this._moveGeneration) { return; }
            }
            Debug.Log("STOP DEGREE MOVEMENT!");
            this.StopMotors();
            return;
        }
        /// <summary>
        /// Negative durations become -1, which Task.Delay treats as an infinite wait, so no stop
        /// follows from such a call. Otherwise the stop runs after duration milliseconds, but only
        /// if no newer MoveMT has bumped the generation.
        /// </summary>
        async Task DelayedStopMotors(int duration)
        {
            var tDuration = duration;
            var generation = this._moveGeneration;
            if (tDuration < 0)
            {
                tDuration = -1;
            }
            await Task.Delay(tDuration);
            if (generation == this._moveGeneration)
            {
                this.StopMotors();
            }
        }
        /// <summary>
        /// Zeroes both wheel PWs and announces target 0 for both wheels but leaves the generation
        /// counter alone. A pending stop from the current move therefore still fires later and
        /// stops again.
        /// </summary>
        public void StopMotors()
        {
            this.wheels.StopWheel(ABraverexWheelController.Wheel.LEFT);
            this.wheels.StopWheel(ABraverexWheelController.Wheel.RIGHT);
            UpdateBothWheelsStatus(0, 0);

        }
        public void MovePan(int angVel, int angle)
        {

        }
        public void MoveTilt(int angVel, int angle)
        {

        }
        public void RemoveRobErrorListener(IRobErrorListener listener)
        {
            this._dispatcherRobErrorListener.UnsubscribeFromRobError(listener);
        }
        public void RemoveRobStatusListener(IRobStatusListener listener)
        {
            this._dispatcherRobStatusListener.UnsubscribeFromContentChanges(listener);
        }
        public void RemoveStopWarningListener(IStopWarningListener listener)
        {
            this._dispatcherStopWarningListener.UnsubscribeFromStopWarnings(listener);
        }
        public void RemoveWheelStatusListener(IWheelStatusListener listener)
        {
            this._dispatcherWheelStatusListener.UnsubscribeFromWheelStatus(listener);
        }
        private void AwakeBraverexBase()
        {
            // _braverexBaseSleep is never set to true in this class, so this block is reached only
            // if it becomes true some other way.
            if (this._braverexBaseSleep)
            {
                this._braverexBaseSleep = false;
                // A zero move stops both wheels straight away through the zero-velocity path of
                // the timed MoveMT.
                MoveMT(0, 0, 0);
            }
        }
        public void ResetPanTiltOffset()
        {
            AwakeBraverexBase();
        }
        /// <summary>
        /// Stops the wheels and clears wheel errors and encoders. It then turns every LED off
        /// through SetLEDColor's black-means-off rule and refills the battery, firing a battery
        /// event. The move generation is not changed.
        /// </summary>
        public void ResetRob()
        {
            this.wheels.StopWheel(ABraverexWheelController.Wheel.LEFT);
            this.wheels.StopWheel(ABraverexWheelController.Wheel.RIGHT);
            this.wheels.ResetWheelError(ABraverexWheelController.Wheel.LEFT);
            this.wheels.ResetWheelError(ABraverexWheelController.Wheel.RIGHT);
            this.ResetWheelEncoders(RobMotorEnum.ALL_MOTOR);

            this.SetLEDColor("all", Color.black);
            this.ResetBatteryLevel();
        }
        public void ResetWheelEncoders(RobMotorEnum motor)
        {
            AwakeBraverexBase();
            this.wheels.ResetWheelEncoder(ABraverexWheelController.Wheel.LEFT);
            this.wheels.ResetWheelEncoder(ABraverexWheelController.Wheel.RIGHT);
            this.wheels.ResetWheelError(ABraverexWheelController.Wheel.LEFT);
            this.wheels.ResetWheelError(ABraverexWheelController.Wheel.RIGHT);
        }
        /// <summary>
        /// The string "all" addresses every LED, and any other string is passed on as a single LED
        /// name. Black switches the LED off without setting a color; any other color switches it on
        /// and sets that color.
        /// </summary>
        public void SetLEDColor(string led, Color color)
        {
            if (led != "all")
            {
                if (color != Color.black)
                {
                    this.leds.SetLedStatus(led, true);
                    this.leds.SetLedColor(led, color);
                }
                else
                {
                    this.leds.SetLedStatus(led, false);
                }
            }
            else
            {
                if (color != Color.black)
                {
                    this.leds.SetAllLedStatus(true);
                    this.leds.SetAllLedColors(color);
                }
                else
                {
                    this.leds.SetAllLedStatus(false);
                }
            }
        }
        public void SetLEDsMode(LEDsModeEnum mode)
        {

        }
        public void SetOperationMode(byte operationMode)
        {
            AwakeBraverexBase();
        }
        public void SetRobStatusPeriod(int period)
        {
            AwakeBraverexBase();
        }
        /// <summary>
        /// Maps a raw reading onto 0 to 100 across the current window, first widening one bound if
        /// the reading falls outside it. With the initial 310 to 400 window, 355 gives 45 / 90 *
        /// 100 = 50. A reading of 420 first raises the maximum to 420 and then gives 100.
        /// </summary>
        private int CalcBattery(int value)
        {
            if (value > this._max_battery)
                this._max_battery = value;
            else if (value < this._min_battery)
                this._min_battery = value;
            return Convert.ToInt32(System.Math.Round(Convert.ToSingle(value - this._min_battery) / Convert.ToSingle(this._max_battery - this._min_battery) * 100));
        }
        public GameObject GetSmartphone()
        {
            return this.braverexSmartphone;
        }
        public void SetSmartphone(GameObject smartphone)
        {
            this.braverexSmartphone = smartphone;
        }
        public bool HasPanTilt()
        {
            return false;
        }



      
    }
    /// <summary>
    /// Holds one battery reading: the int charge set by AGVRob and a charging flag that AGVRob does
    /// not set.
    /// </summary>
    public class BatteryStatus : RobDeviceStatus<BatteryStatus.BatteryStatusId>
    {

        private int _battery;
        private bool _charging;


        /// <summary>
        /// Every instance uses the single BateryStatus1 id.
        /// </summary>
        public BatteryStatus() : base(BatteryStatus.BatteryStatusId.BateryStatus1)
        {
        }
        public int GetBattery()
        {
            return this._battery;
        }
        public void SetBattery(int battery)
        {
            this._battery = battery;
        }
        public bool IsCharging()
        {
            return this._charging;
        }
        public void SetCharging(bool charging)
        {
            this._charging = charging;
        }
        /// <summary>
        /// Concatenating the builder with "]" calls its ToString, so the returned text ends with
        /// the closing bracket.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("BatteryStatus [getId()=");
            builder.Append(GetId());
            builder.Append(", getLastUpdate()=");
            builder.Append(GetLastUpdate());
            builder.Append(", battery=");
            builder.Append(this._battery);
            builder.Append(", charging=");
            builder.Append(this._charging);
            return builder + "]";
        }
        public enum BatteryStatusId
        {
            BateryStatus1
        }
    }
    /// <summary>
    /// One bump reading with a short distance value. InitBumps makes one per BumpStatusId, four in
    /// all.
    /// </summary>
    public class BumpStatus : RobDeviceStatus<BumpStatus.BumpStatusId>
    {

        private short _distance;


        public BumpStatus(BumpStatus.BumpStatusId id) : base(id)
        {
        }
        public short GetDistance()
        {
            return this._distance;
        }
        public void SetDistance(short distance)
        {
            this._distance = distance;
        }
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("BumpStatus [getId()=");
            builder.Append(GetId());
            builder.Append(", getLastUpdate()=");
            builder.Append(GetLastUpdate());
            builder.Append(", distance=");
            builder.Append(this._distance);
            return builder + "]";
        }
        public enum BumpStatusId
        {
            Bump1,
            Bump2,
            Bump3,
            Bump4
        }
    }

}

/*
 * Simulates the robot body in Unity behind the IRob interface. It drives the wheel and pan-tilt
 * controllers found among its children, and each physics step it copies their state into status
 * objects that it publishes through four listener dispatchers. Start must run first: it builds one
 * status object per value of each id enum, picks the controllers and IR sensors, and links the
 * smartphone. Move commands clamp the speeds, publish the wheel targets, and then schedule a stop
 * after a time or after a wheel angle. The shared _moveGeneration counter lets a newer command
 * cancel a pending stop. The status objects are created once and changed in place, so listeners
 * keep references whose values go on changing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Threading.Tasks;

namespace Braverex
{
    /// <summary>
    /// Start looks up its parts among the children: an enabled ABraverexWheelController, a
    /// PanTiltController, an LEDController and the VirtualIRSensor components. It also needs a
    /// BraverexFramework on this object, and later calls assume all of these were found.
    /// </summary>
    public class DefaultRob : MonoBehaviour, IRob
    {
        private static int MOTOR_COUNT = 4;
        private static int ANGLE_CONVERSION_FACTOR = 10000;
        // Velocidad máxima/mínima de avance
        private static short MAX_ANG_VEL = 100;
        private static short MIN_ANG_VEL = -100;

        // Velocidad del PanTilt
        private static short PT_ANG_VEL = 6;
        private static int MAX_PAN_ANGLE = 343;
        private static int MIN_PAN_ANGLE = 11;
        private static short MAX_PAN_ANG_VEL = 100;
        private static short MIN_PAN_ANG_VEL = 0;
        private static short MAX_TILT_ANG_VEL = 100;
        private static short MIN_TILT_ANG_VEL = 0;
        /// <summary>
        /// These are the bounds for MoveTilt's clamp; because they are public, other classes can
        /// read or change them and so change that clamp.
        /// </summary>
        public static int MAX_TILT_ANGLE = 105;
        public static int MIN_TILT_ANGLE = 7;
        private static int MAX_COLOR_VALUE = 4095;

        /// <summary>
        /// It can be set in the Inspector, but InitMotors replaces it with the last enabled wheel
        /// controller it finds. Every move, stop, battery and motor update goes through it.
        /// </summary>
        public ABraverexWheelController wheels;
        private PanTiltController panTilt;
        /// <summary>
        /// Applied to every IR sensor in InitIrSensors, and again by OnValidate when it is changed
        /// in the Inspector.
        /// </summary>
        public bool DrawIRRays = false;
        /// <summary>
        /// Filled by InitIrSensors from child components; entry i feeds _irSensors[i], so the order
        /// of the child sensors must match the IRSensorStatusId order.
        /// </summary>
        public List<VirtualIRSensor> VirtualIRSensors;
        private LEDController leds;
        public Dictionary<string, VirtualLED> VirtualLEDs;
        public GameObject braverexSmartphone;

        /// <summary>
        /// Each sensor gets AddNoise = !SimplerPhysics. SetSimplerPhysics only changes this field,
        /// so sensors see the new value only on the next OnValidate or InitIrSensors pass.
        /// </summary>
        public bool SimplerPhysics = true;

        private int _min_battery = 310;
        private int _max_battery = 400;
        /// <summary>
        /// Starts at 100, is lowered every physics step by UpdateBateryStatus and is raised again
        /// only by ResetBatteryLevel.
        /// </summary>
        private float _current_battery_level = 100;

        private BatteryStatus _battery = new BatteryStatus();
        private List<ObstacleSensorStatus> _obstacles = new List<ObstacleSensorStatus>();
        private List<BumpStatus> _bumps = new List<BumpStatus>();
        private List<FallStatus> _falls = new List<FallStatus>();
        private List<GapStatus> _gaps = new List<GapStatus>();
        private List<IRSensorStatus> _irSensors = new List<IRSensorStatus>();
        private List<LedStatus> _leds = new List<LedStatus>();
        /// <summary>
        /// The four motor statuses stay null until InitMotors runs in Start, and
        /// UpdateAllMotorStatus writes into them every step.
        /// </summary>
        private MotorStatus _panMotor;
        private MotorStatus _tiltMotor;
        private MotorStatus _leftWheelMotor;
        private MotorStatus _rightWheelMotor;
        private WheelStatus _leftWheelStatus;
        private WheelStatus _rightWheelStatus;
        private WallConnectionStatus _wallConnectonStatus = new WallConnectionStatus();

        /// <summary>
        /// Each dispatcher holds the listeners registered through the matching Add and Remove
        /// methods below.
        /// </summary>
        private DispatcherRobStatusListener _dispatcherRobStatusListener = new DispatcherRobStatusListener();
        private DispatcherStopWarningListener _dispatcherStopWarningListener = new DispatcherStopWarningListener();
        private DispatcherRobErrorListener _dispatcherRobErrorListener = new DispatcherRobErrorListener();
        private DispatcherWheelStatusListener _dispatcherWheelStatusListener = new DispatcherWheelStatusListener();

        private StopWarningType _lastStopWarning;

        // Incremented on every move command; a pending stop from an older command is skipped.
        private int _moveGeneration;

        /// <summary>
        /// Runs before the first FixedUpdate, which reads the wheels, panTilt and IR lists set up
        /// here. The last step needs a BraverexFramework component on this same GameObject.
        /// </summary>
        private void Start()
        {
            // Each Init step builds one status object per value of its id enum, so the size of
            // each list follows the size of its enum.
            InitObstacles();
            InitBumps();
            InitFalls();
            InitGaps();

            InitIrSensors();

            InitMotors();

            InitWheels();

            InitLeds();

            // This runs last, so a missing BraverexFramework throws only after the sensors,
            // motors, wheels and LEDs have all been set up.
            this.SetSmartphone(this.gameObject.GetComponent<BraverexFramework>().smartphone);
        }

        private void FixedUpdate()
        {
            // Each update reads DateTime.Now for itself, so within one step the battery, motor and
            // IR statuses carry slightly different timestamps.
            UpdateBateryStatus(DateTime.Now);
            UpdateAllMotorStatus(DateTime.Now);
            UpdateAllSensors(DateTime.Now);
        }

        /// <summary>
        /// Unity editor callback for Inspector changes; it pushes DrawIRRays and SimplerPhysics to
        /// the sensors already listed, and does nothing before the list exists.
        /// </summary>
        private void OnValidate()
        {
            if (VirtualIRSensors != null)
            {
                foreach (VirtualIRSensor sensor in VirtualIRSensors)
                {
                    sensor.SetDrawRays(DrawIRRays);
                    sensor.AddNoise = !SimplerPhysics;
                }
            }
        }

        private void ResetBatteryLevel()
        {
            // Publishes at once, so listeners see the full charge without waiting for the next
            // physics step.
            _current_battery_level = 100f;
            _battery.SetBattery(Convert.ToInt32(Math.Round(_current_battery_level)));
            _battery.SetLastUpdate(DateTime.Now);
            _dispatcherRobStatusListener.FireStatusBattery(_battery);
        }

        private void UpdateBateryStatus(DateTime updateDate)
        {
            float motorLinVelL = Mathf.Abs(wheels.GetWheelCurrentPW(ABraverexWheelController.Wheel.LEFT));
            float motorLinVelR = Mathf.Abs(wheels.GetWheelCurrentPW(ABraverexWheelController.Wheel.RIGHT));
            float motorLinVelP = Mathf.Abs(panTilt.PanSpeed);
            float motorLinVelT = Mathf.Abs(panTilt.TiltSpeed);
            // Drain is the sum of the four absolute speeds divided by 400, times the fixed step.
            // For example, both wheels at 100 with pan-tilt idle and a 0.02 s step give
            // 200/400*0.02 = 0.01 per step, or 0.5 per second. With all four at 100 the drain is 1
            // per second, so a full battery lasts 100 s.
            float varBattery = ((motorLinVelL + motorLinVelR + motorLinVelP + motorLinVelT)/400.0f) * Time.deltaTime;
            _current_battery_level -= varBattery;
            // Math.Round sends midpoints to the even number, so 99.5 reports 100 and 98.5 reports
            // 98. The level has no floor here; it keeps dropping past zero until
            // ResetBatteryLevel.
            _battery.SetBattery(Convert.ToInt32(Math.Round(_current_battery_level)));
            _battery.SetLastUpdate(updateDate);
            _dispatcherRobStatusListener.FireStatusBattery(_battery);
        }

        /// <summary>
        /// Only writes the values; the timestamp and the firing are left to UpdateAllMotorStatus.
        /// </summary>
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
        /// Wheel motors carry the controller's rotation and angular velocity. Pan and tilt carry
        /// their positions rounded to whole degrees, with velocity 0, and all four have voltage 0.
        /// All four share one timestamp and are then fired as three events: pan, tilt, and the
        /// wheel pair.
        /// </summary>
        private void UpdateAllMotorStatus(DateTime updateDate)
        {
            float motorRadVelL = wheels.GetWheelAngularVelocity(ABraverexWheelController.Wheel.LEFT);
            float motorRadVelR = wheels.GetWheelAngularVelocity(ABraverexWheelController.Wheel.RIGHT);
            float motorDegVariationAngleL = wheels.GetWheelRotation(ABraverexWheelController.Wheel.LEFT);
            float motorDegVariationAngleR = wheels.GetWheelRotation(ABraverexWheelController.Wheel.RIGHT);
            // For example, a pan position of 42.6 becomes 43, and 42.5 becomes 42 under the
            // midpoint-to-even rule.
            int motorDegAngleP = Convert.ToInt32(Math.Round(panTilt.GetPanPosition()));
            int motorDegAngleT = Convert.ToInt32(Math.Round(panTilt.GetTiltPosition()));

            UpdateMotorStatus(_panMotor, motorDegAngleP, 0, 0);
            UpdateMotorStatus(_tiltMotor, motorDegAngleT, 0, 0);
            UpdateMotorStatus(_leftWheelMotor, motorDegVariationAngleL, motorRadVelL, 0);
            UpdateMotorStatus(_rightWheelMotor, motorDegVariationAngleR, motorRadVelR, 0);
            _panMotor.SetLastUpdate(updateDate);
            _tiltMotor.SetLastUpdate(updateDate);
            _leftWheelMotor.SetLastUpdate(updateDate);
            _rightWheelMotor.SetLastUpdate(updateDate);
            _dispatcherRobStatusListener.FireStatusMotorPan(_panMotor);
            _dispatcherRobStatusListener.FireStatusMotorTilt(_tiltMotor);
            _dispatcherRobStatusListener.FireStatusMotorsMT(_leftWheelMotor, _rightWheelMotor);
        }

        /// <summary>
        /// isMoving is false only for a target of exactly 0, so any nonzero value counts as moving.
        /// One event is fired per wheel, straight away.
        /// </summary>
        private void UpdateWheelStatus(WheelStatus wheelStatus, float targetAngVel, DateTime updateDate)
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
            _dispatcherWheelStatusListener.FireWheelMovement(wheelStatus);
        }

        /// <summary>
        /// The right wheel comes first in the parameters, as in MoveMT, but the left wheel is
        /// updated and fired first; both share one timestamp.
        /// </summary>
        private void UpdateBothWheelsStatus(float angVelR, float angVelL)
        {
            DateTime updateDate = DateTime.Now;

            UpdateWheelStatus(_leftWheelStatus, angVelL, updateDate);
            UpdateWheelStatus(_rightWheelStatus, angVelR, updateDate);
        }

        /// <summary>
        /// Child sensor i always writes to _irSensors[i], which holds one entry per
        /// IRSensorStatusId, so there must be no more child sensors than ids. The whole list is
        /// fired once, after every entry is updated.
        /// </summary>
        private void UpdateAllSensors(DateTime updateDate)
        {
            for (int i = 0; i < VirtualIRSensors.Count; i++)
            {
                int sensorDistance = Convert.ToInt32(VirtualIRSensors[i].CurrentIRIntensity);

                UpdateIRSensorStatus(_irSensors[i], sensorDistance);
                _irSensors[i].SetLastUpdate(updateDate);
            }

            _dispatcherRobStatusListener.FireStatusIRSensorStatus(_irSensors);
        }

        private void InitIrSensors()
        {
            // Replaces any Inspector list with every VirtualIRSensor in the children, in the order
            // GetComponentsInChildren returns them, and that order sets the id mapping.
            VirtualIRSensors = GetComponentsInChildren<VirtualIRSensor>().ToList();

            foreach (VirtualIRSensor sensor in VirtualIRSensors)
            {
                sensor.SetDrawRays(DrawIRRays);
                sensor.AddNoise = !SimplerPhysics;
            }

            foreach (IRSensorStatus.IRSensorStatusId irSensorId in Enum.GetValues(typeof(IRSensorStatus.IRSensorStatusId)))
                _irSensors.Add(new IRSensorStatus(irSensorId));
        }

        private void InitLeds()
        {
            // Takes the first LEDController in the children; SetLEDColor and ResetRob both act
            // through it.
            leds = gameObject.GetComponentInChildren<LEDController>();

            VirtualLEDs = leds.leds;

            foreach (LedStatus.LedStatusId ledId in Enum.GetValues(typeof(LedStatus.LedStatusId)))
                _leds.Add(new LedStatus(ledId));
        }

        private void InitMotors()
        {
            // If several controllers are enabled, the last one returned wins; if none is enabled,
            // wheels keeps whatever was assigned in the Inspector.
            foreach (var wheelController in gameObject.GetComponentsInChildren<ABraverexWheelController>())
                if (wheelController.enabled)
                    wheels = wheelController;

            panTilt = gameObject.GetComponentInChildren<PanTiltController>();

            _panMotor = new MotorStatus(MotorStatus.MotorStatusId.Pan);
            _tiltMotor = new MotorStatus(MotorStatus.MotorStatusId.Tilt);
            _leftWheelMotor = new MotorStatus(MotorStatus.MotorStatusId.Left);
            _rightWheelMotor = new MotorStatus(MotorStatus.MotorStatusId.Right);
        }

        private void InitWheels()
        {
            _leftWheelStatus = new WheelStatus(WheelStatus.WheelStatusId.Left);
            _rightWheelStatus = new WheelStatus(WheelStatus.WheelStatusId.Right);
        }

        private void InitGaps()
        {
            foreach (GapStatus.GapStatusId gapId in Enum.GetValues(typeof(GapStatus.GapStatusId)))
                _gaps.Add(new GapStatus(gapId));
        }

        private void InitFalls()
        {
            foreach (FallStatus.FallStatusId fallId in Enum.GetValues(typeof(FallStatus.FallStatusId)))
                _falls.Add(new FallStatus(fallId));
        }

        private void InitObstacles()
        {
            foreach (ObstacleSensorStatus.ObstacleSensorStatusId obstacleId in Enum.GetValues(typeof(ObstacleSensorStatus.ObstacleSensorStatusId)))
                _obstacles.Add(new ObstacleSensorStatus(obstacleId));
        }

        private void InitBumps()
        {
            foreach (BumpStatus.BumpStatusId bumpId in Enum.GetValues(typeof(BumpStatus.BumpStatusId)))
                _bumps.Add(new BumpStatus(bumpId));
        }

        public void AddRobErrorListener(IRobErrorListener listener)
        {
            _dispatcherRobErrorListener.SubscribeToRobError(listener);
        }

        public void AddRobStatusListener(IRobStatusListener listener)
        {
            _dispatcherRobStatusListener.SubscribetoContentChanges(listener);
        }

        public void AddStopWarningListener(IStopWarningListener listener)
        {
            _dispatcherStopWarningListener.SubscribetoStopWarnings(listener);
        }

        public void AddWheelStatusListener(IWheelStatusListener listener)
        {
            _dispatcherWheelStatusListener.SubscribetoWheelStatus(listener);
        }

        public void ConfigureInfrared(byte infraredId, byte commandCode, byte dataByteLow, byte dataByteHigh)
        {
        }

        public List<GapStatus> GetLastGapsStatus()
        {
            // The copy is a new list that holds the same status objects, so later updates show
            // through it but adding or removing entries does not touch _gaps.
            return new List<GapStatus>(_gaps);
        }

        public List<BumpStatus> GetLastStatusBumps()
        {
            return new List<BumpStatus>(_bumps);
        }

        public List<FallStatus> GetLastStatusFalls()
        {
            return new List<FallStatus>(_falls);
        }

        public List<IRSensorStatus> GetLastStatusIRs()
        {
            return new List<IRSensorStatus>(_irSensors);
        }

        public List<MotorStatus> GetLastStatusMotors()
        {
            // Order is always pan, tilt, left, right.
            return new List<MotorStatus>() { _panMotor, _tiltMotor, _leftWheelMotor, _rightWheelMotor };
        }

        public List<ObstacleSensorStatus> GetLastStatusObstacles()
        {
            return new List<ObstacleSensorStatus>(_obstacles);
        }

        public StopWarningType GetLastStopWarning()
        {
            return _lastStopWarning;
        }

        /// <summary>
        /// Angle-limited move. Speeds are clamped to [-100, 100] (150 becomes 100, -250 becomes
        /// -100) before they are published and sent to the wheels, and the generation bump makes
        /// any older pending stop give up. A wheel whose requested speed is 0 gets an angle target
        /// of 0, which counts as reached at once, so only the moving side decides when both stop.
        /// </summary>
        public async void MoveMT(int angVelR, int angleR, int angVelL, int angleL)
        {
            int angVelRAux = Math.Max(MIN_ANG_VEL, angVelR);
            angVelRAux = Math.Min(MAX_ANG_VEL, angVelRAux);
            int angVelLAux = Math.Max(MIN_ANG_VEL, angVelL);
            angVelLAux = Math.Min(MAX_ANG_VEL, angVelLAux);
            _moveGeneration++;
            UpdateBothWheelsStatus(angVelRAux, angVelLAux);
            wheels.SetWheelsPW(angVelRAux, angVelLAux);
            // AngleStopMotors uses only the size of each angle, so a negative angle stops after
            // the same amount of rotation as a positive one.
            await AngleStopMotors(angVelR == 0 ? 0 : angleR, angVelL == 0 ? 0 : angleL);
        }



        /// <summary>
        /// Timed move with the same clamping and generation bump; time is in game milliseconds. If
        /// both requested speeds are 0 the stop runs at once, and a negative time leaves the wheels
        /// running until another command arrives.
        /// </summary>
        public async void MoveMT(int angVelR, int angVelL, long time)
        {
            int angVelRAux = Math.Max(MIN_ANG_VEL, angVelR);
            angVelRAux = Math.Min(MAX_ANG_VEL, angVelRAux);
            int angVelLAux = Math.Max(MIN_ANG_VEL, angVelL);
            angVelLAux = Math.Min(MAX_ANG_VEL, angVelLAux);

            long delayMs = time;

            if (angVelL == 0 && angVelR == 0)
            {
                delayMs = 0;
            }
            _moveGeneration++;
            UpdateBothWheelsStatus(angVelRAux, angVelLAux);

            wheels.SetWheelsPW( angVelRAux, angVelLAux);
            await DelayedStopMotors(Mathf.RoundToInt(delayMs));
        }



        /// <summary>
        /// Polls both wheel rotations every 50 ms and adds up each wheel's absolute change, so the
        /// direction of turning does not matter. For example, with a target of 90 and right
        /// readings 0, 30, 65, 95, the totals are 30, 65 and 95, and the right side is done on the
        /// fourth poll. A wheel that reaches its target keeps turning until the other one also
        /// does, and then both stop together. With no timeout, only reaching both targets or a
        /// newer move command ends the loop.
        /// </summary>
        private async Task AngleStopMotors(int limitAngleR, int limitAngleL)
        {

            // Snapshot of the command this loop belongs to; it is compared after each wait.
            int generation = _moveGeneration;
            bool rightStop = false;
            bool leftStop = false;

            float targetR = Mathf.Abs(limitAngleR);
            float targetL = Mathf.Abs(limitAngleL);

            // Baseline readings taken at call time, so only rotation from this point on counts
            // toward the targets.
            float lastR = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.RIGHT);
            float lastL = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.LEFT);
            float acumR = 0;
            float acumL = 0;

            while (true)
            {
                float currR = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.RIGHT);
                float diffR = Mathf.Abs(currR - lastR);
                acumR += diffR;

                float currL = wheels.GetWheelCurrentRotationDegrees(ABraverexWheelController.Wheel.LEFT);
                float diffL = Mathf.Abs(currL - lastL);
                acumL += diffL;

                lastR = currR;
                lastL = currL;

                if (acumR >= targetR)
                {
                    rightStop = true;
                }

                if (acumL >= targetL)
                {
                    leftStop = true;
                }

                if (rightStop & leftStop)
                {
                    break;
                }

                // Task.Delay runs in real time, so the poll rate does not follow Time.timeScale.
                await Task.Delay(50);

                // A newer move command has taken over; return without StopMotors so its wheels
                // keep running.
                if (generation != _moveGeneration)
                    return;
            }

            Debug.Log("STOP DEGREE MOVEMENT!");

            StopMotors();
        }



        /// <summary>
        /// Waits the duration in game milliseconds, turned into real time by dividing by
        /// Time.timeScale: 1000 ms waits 500 ms at timeScale 2 and 2000 ms at 0.5. Negative
        /// durations and int.MaxValue become -1, which Task.Delay treats as an endless wait, so
        /// only a newer command ends it.
        /// </summary>
        private async Task DelayedStopMotors(int duration)
        {
            int generation = _moveGeneration;
            int timeToStop = duration;
            if (timeToStop < 0 || timeToStop >= int.MaxValue)
                timeToStop = -1;
            else
                timeToStop = Mathf.RoundToInt(timeToStop / Time.timeScale);

            await Task.Delay(timeToStop);

            if (generation != _moveGeneration)
                return;

            StopMotors();
        }

        /// <summary>
        /// Stops both wheels, clears their error state and publishes a target of 0, which marks
        /// both wheels as not moving. _moveGeneration is left alone, so a timed or angle stop still
        /// pending from the last move will call this again when it fires.
        /// </summary>
        public void StopMotors()
        {
            wheels.StopWheel(ABraverexWheelController.Wheel.LEFT);
            wheels.StopWheel(ABraverexWheelController.Wheel.RIGHT);
            wheels.ResetWheelError(ABraverexWheelController.Wheel.LEFT);
            wheels.ResetWheelError(ABraverexWheelController.Wheel.RIGHT);

            UpdateBothWheelsStatus(0, 0);
        }

        public void MovePan(int angVel, int angle)
        {
            // Pan speed and angle go to the controller unchanged; only tilt is clamped here.
            panTilt.SetPanTargetPosition(angVel, angle);
        }

        public void MoveTilt(int angVel, int angle)
        {
            // Keeps tilt within [MIN_TILT_ANGLE, MAX_TILT_ANGLE]: 120 becomes 105 and 0 becomes 7.
            int clampedAngle = Mathf.Clamp(angle, MIN_TILT_ANGLE, MAX_TILT_ANGLE);

            panTilt.SetTiltTargetPosition(angVel, clampedAngle);
        }

        public void RemoveRobErrorListener(IRobErrorListener listener)
        {
            _dispatcherRobErrorListener.UnsubscribeFromRobError(listener);
        }

        public void RemoveRobStatusListener(IRobStatusListener listener)
        {
            _dispatcherRobStatusListener.UnsubscribeFromContentChanges(listener);
        }

        public void RemoveStopWarningListener(IStopWarningListener listener)
        {
            _dispatcherStopWarningListener.UnsubscribeFromStopWarnings(listener);
        }

        public void RemoveWheelStatusListener(IWheelStatusListener listener)
        {
            _dispatcherWheelStatusListener.UnsubscribeFromWheelStatus(listener);
        }

        /// <summary>
        /// Returns the robot to its starting state: wheels stopped, encoders and errors cleared,
        /// pan and tilt reset, all LEDs off and the battery back at 100. It neither publishes wheel
        /// status nor bumps _moveGeneration, so a pending stop from an earlier move can still fire.
        /// </summary>
        public void ResetRob()
        {
            wheels.StopWheel(ABraverexWheelController.Wheel.LEFT);
            wheels.StopWheel(ABraverexWheelController.Wheel.RIGHT);

            ResetWheelEncoders(RobMotorEnum.ALL_MOTOR);

            panTilt.ResetPan();
            panTilt.ResetTilt();

            SetLEDColor("all", Color.black);
            ResetBatteryLevel();
        }

        /// <summary>
        /// Both wheels are reset whatever motor value is passed.
        /// </summary>
        public void ResetWheelEncoders(RobMotorEnum motor)
        {
            wheels.ResetWheelEncoder(ABraverexWheelController.Wheel.LEFT);
            wheels.ResetWheelEncoder(ABraverexWheelController.Wheel.RIGHT);

            wheels.ResetWheelError(ABraverexWheelController.Wheel.LEFT);
            wheels.ResetWheelError(ABraverexWheelController.Wheel.RIGHT);
        }

        /// <summary>
        /// "all" selects every LED; any other string names one. Black means off: the LED is
        /// switched off and its colour is left as it was, while any other colour switches it on and
        /// sets that colour.
        /// </summary>
        public void SetLEDColor(string led, Color color)
        {
            if (led != "all")
            {
                if (color != UnityEngine.Color.black)
                {
                    leds.SetLedStatus(led, true);
                    leds.SetLedColor(led, color);
                }
                else
                {
                    leds.SetLedStatus(led, false);
                }
            }
            else
            {
                if (color != UnityEngine.Color.black)
                {
                    leds.SetAllLedStatus(true);
                    leds.SetAllLedColors(color);
                }
                else
                {
                    leds.SetAllLedStatus(false);
                }
            }
        }

        public void SetSmartphone(GameObject smartphone)
        {
            braverexSmartphone = smartphone;
        }

        public void SetLEDsMode(LEDsModeEnum mode)
        {
            return;
        }

        public void SetRobStatusPeriod(int period)
        {
        }

        public void SetSimplerPhysics(bool simplerPhysics)
        {
            SimplerPhysics = simplerPhysics;
        }
    }
}

/*
 * Defines how code drives a robot and hears back from it. IRob takes commands for the LEDs, the
 * two drive wheels, pan and tilt. It returns lists of the latest status entries and the last stop
 * warning, and registers listeners in Add and Remove pairs. The listener interfaces carry status,
 * stop warnings, errors and wheel movement, while ModuleConfig pairs a simulator module with a
 * load flag.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Braverex
{
	
	public enum LEDsModeEnum : byte
	{
		/// <summary>
		/// The two members without a set value follow NONE as 1 and 2; the rest are set in hex, so
		/// ON_SECUENCE_COLORS is 22.
		/// </summary>
		NONE = 0x00,
		SHOW_FUNCTIONAL_INFRARED,
		INFRARED,
		DETECT_FALL = 0x04,
		INFRARED_AND_DETECT_FALL = 0x08,
        ON_SECUENCE_COLORS = 0x16
	}
	
	/// <summary>
	/// The high byte groups each warning by source, such as 0x1 for motors, 0x2 for IR sensors and
	/// 0x4 for battery, and the low byte picks the member within that group.
	/// </summary>
	public enum StopWarningType : ushort
	{
		MOTOR_WARNING_M1_BLOCKED = 0x101,
		MOTOR_WARNING_M2_BLOCKED = 0x102,
		MOTOR_WARNING_M3_BLOCKED = 0x104,
		MOTOR_WARNING_M4_BLOCKED = 0x106,
		MOTOR_WARNING_FALL = 0x108,
		
		IR_WARNING_S1 = 0x201,
		IR_WARNING_S2 = 0x202,
		IR_WARNING_S3 = 0x204,
		IR_WARNING_S4 = 0x206,
		IR_WARNING_S5 = 0x208,
		IR_WARNING_S6 = 0x20A,
		IR_WARNING_S7 = 0x20C,
		IR_WARNING_S8 = 0x20E,
		IR_WARNING_S9 = 0x210,
		 
		BATTERY_WARNING_CONNECTED = 0x401,
		BATTERY_WARNING_DISCONNECTED = 0x402,
		BATTERY_WARNING_LOW = 0x404,

        RANGE_WARNING_PAN_SPEED = 0x801,
		RANGE_WARNING_PAN_ANGLE = 0x802,
		RANGE_WARNING_TILT_SPEED = 0x804,
		RANGE_WARNING_TILT_ANGLE = 0x806,
		RANGE_WARNING_WHEELS_SPEED = 0x808,
		
		IR_CONFIG_WARNING_OK = 0xA01,
		IR_CONFIG_WARNING_NOT_CONFIGURED = 0xA02,

        SLEEP_WARNING = 0x901
	}
	
	public enum RobMotorEnum : byte
	{
		/// <summary>
		/// These are plain codes, not flags: RIGHT_MOTOR is 0, so it cannot be tested as a bit.
		/// </summary>
		ALL_MOTOR = 0x02,
		LEFT_MOTOR = 0x01,
		RIGHT_MOTOR = 0x00,
	}

	public interface IRob {
		
		void SetLEDColor(string led, UnityEngine.Color color);

		void SetLEDsMode (LEDsModeEnum mode);

		void StopMotors ();
		/// <summary>
		/// Both overloads take the right wheel first; this one takes an angular speed and an angle
		/// per wheel, the other a speed per wheel and a time.
		/// </summary>
		void MoveMT (int angVelR , int angleR , int angVelL , int angleL);
		
		void MoveMT (int angVelR , int angVelL, long time);
		
		void MovePan (int angVel, int angle);
		
		void MoveTilt (int angVel, int angle);
		
		List<MotorStatus> GetLastStatusMotors ();
		List<IRSensorStatus> GetLastStatusIRs ();
		List<GapStatus> GetLastGapsStatus ();
		List<FallStatus> GetLastStatusFalls ();
		List<BumpStatus> GetLastStatusBumps();
		List<ObstacleSensorStatus> GetLastStatusObstacles ();
		
		StopWarningType GetLastStopWarning();
		
		void SetRobStatusPeriod (int period);

		void AddRobStatusListener (IRobStatusListener listener);

		void AddStopWarningListener (IStopWarningListener listener);

		void AddRobErrorListener (IRobErrorListener listener);

		void AddWheelStatusListener (IWheelStatusListener listener);
		
		void RemoveStopWarningListener (IStopWarningListener listener);

		void RemoveRobStatusListener (IRobStatusListener listener);

		void RemoveRobErrorListener (IRobErrorListener listener);

		void RemoveWheelStatusListener (IWheelStatusListener listener);
		
		void ResetRob();
		
		void ResetWheelEncoders (RobMotorEnum motor);

		void SetSimplerPhysics(bool simplerPhysics);
	}

	public interface IStopWarningListener {
		void OnStopWarning (StopWarningType sw);
	}

	public interface IRobStatusListener
	{
		/// <summary>
		/// Left comes before right here, the reverse of MoveMT's order.
		/// </summary>
		void OnMotorMTStatus (MotorStatus left , MotorStatus right);
		
		void OnMotorPanStatus (MotorStatus status);
		
		void OnMotorTiltStatus (MotorStatus status);
		
		/// <summary>
		/// Gaps and falls arrive as sets, so their entries are unique and unordered, unlike the IR
		/// list.
		/// </summary>
		void OnGapsStatus (HashSet<GapStatus> gaps);
		
		void OnFallsStatus (HashSet<FallStatus> fall);
		
		void OnIRSensorSatus (List<IRSensorStatus> irSensorStatus);
		
		void OnBatteryStatus (BatteryStatus battery);
		
		void OnWallConnectionStatus (WallConnectionStatus wallConnectionStatus);
		
		void OnLedStatus (LedStatus led);
	}

	public interface IWheelStatusListener {
		void OnWheelMovement (WheelStatus wheelStatus);
	}

	public interface IRobErrorListener {
		void OnRobError (System.Exception ex);
	}
	
	[System.Serializable]
    public struct ModuleConfig {
        public Braverex.Simulator.BraverexSimContext.ModuleEnum moduleName;
        public bool                                         loadModule;
    }
}

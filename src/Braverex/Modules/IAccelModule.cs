/*
 * Defines an acceleration module that pushes axis readings, change events and a calibration angle
 * to subscribers, with a detection threshold and a calibration switch.
 */
namespace Braverex.Modules
{
	public interface IAccelModule : IModule {

		void Suscribe (IAccelerationListener listener);

		void Unsuscribe (IAccelerationListener listener);
		
		void SetDetectionThreshold (int threshold);
		
		void SetCalibration (bool activate);
	}

	public interface IAccelerationListener
	{
		void OnAccelerationChange();

		void OnAcceleration (double xaccel , double yaccel , double zaccel);

		void OnCalibrationAngle (double angle);
	}
}

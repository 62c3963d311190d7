using System.Collections.Generic;
using Braverex.Modules.Commands;
using Braverex.Manager;

namespace Braverex.Modules
{
	/// <summary>
	/// Base for accelerometer modules: it tells local listeners about every reading and posts
	/// remote statuses at most once per notification period.
	/// </summary>
	public abstract class AAccelModule : ASensingModule, IAccelModule
	{
		//Notification frequency for the remote communications

		private static string _ACCELERATION_STATUS = "ACCELERATION";
		private static long _SLOW_REMOTE_NOTIFICATION_PERIOD = 1000L;
		private static long _MID_REMOTE_NOTIFICATION_PERIOD = 500L;
		private static long _FAST_REMOTE_NOTIFICATION_PERIOD = 250L;
		private static long _MAX_REMOTE_NOTIFICATION_PERIOD = 50L;


		//The manager of the object
		protected IRemoteControlModule rcModule;
        protected BraverexManager manager;

		/// <summary>
		/// Startup the specified manager.
		/// </summary>
		/// <param name="manager">Manager.</param>
		public abstract void Startup (BraverexManager manager);

		/// <summary>
		/// Shutdown this instance.
		/// </summary>
		public abstract void Shutdown ();

		/// <summary>
		/// Gets the module info.
		/// </summary>
		/// <returns>The module info.</returns>
		public abstract string GetModuleInfo ();

		/// <summary>
		/// Gets the module version.
		/// </summary>
		/// <returns>The module version.</returns>
		public abstract string GetModuleVersion ();

		/// <summary>
		/// Sets the detection threshold.
		/// </summary>
		/// <param name="threshold">Threshold.</param>
		public abstract void SetDetectionThreshold (int threshold);

		/// <summary>
		/// Sets the calibration.
		/// </summary>
		/// <param name="activate">If set to <c>true</c> activate.</param>
		public abstract void SetCalibration (bool activate);

		//The listener for the object that will be notified when events happen
		private HashSet<IAccelerationListener> listeners = new HashSet<IAccelerationListener> ();

		/// <summary>
		/// Starts at the fastest period; rcModule is still null at construction, so
		/// UpdateNotificationPeriod returns without changing it.
		/// </summary>
		public AAccelModule () : base(_MAX_REMOTE_NOTIFICATION_PERIOD) 
		{
			UpdateNotificationPeriod ();
		}

		private void UpdateNotificationPeriod()
		{
			if (rcModule == null)
				return;
			// UNLIMITED and any other mode fall to the default and use the 50 ms period, the same
			// as MAX.
			switch (rcModule.GetFrequencyMode ()) {
			case (FrequencyMode.LOW):
				RemoteNotificationPeriod = _SLOW_REMOTE_NOTIFICATION_PERIOD;
				break;
			case (FrequencyMode.NORMAL):
				RemoteNotificationPeriod = _MID_REMOTE_NOTIFICATION_PERIOD;
				break;
			case (FrequencyMode.HIGH):
				RemoteNotificationPeriod = _FAST_REMOTE_NOTIFICATION_PERIOD;
				break;
			case (FrequencyMode.MAX):
				RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
				break;
			default:
				RemoteNotificationPeriod = _MAX_REMOTE_NOTIFICATION_PERIOD;
				break;
			}
		}

		public void Suscribe(IAccelerationListener listener) 
		{
			listeners.Add (listener);
		}

		public void Unsuscribe(IAccelerationListener listener) 
		{
			listeners.Remove (listener);
		}

		protected void NotifyAccelerationChange() 
		{
			// The period is read again on each change so a frequency change reaches accelerometer
			// statuses without any extra call.
			UpdateNotificationPeriod ();

			// Local listeners get every event; only the remote status is throttled by CanNotify.
			foreach (IAccelerationListener l in listeners) 
			{
				l.OnAccelerationChange ();
			}
			if (rcModule != null && CanNotify()) {
				Status status = new Status ("ACCELCHANGE");
				rcModule.PostStatus (status);
				UpdateLastNotificationTime ();
			}
		}

		protected void NotifyAcceleration(float xaccel, float yaccel, float zaccel) 
		{
			UpdateNotificationPeriod ();
			foreach (IAccelerationListener l in listeners) 
			{
				l.OnAcceleration (xaccel, yaccel, zaccel);
			}
			if (rcModule != null && CanNotify()) {
				Status status = new Status (_ACCELERATION_STATUS);
				status.PutContents ("xaccel", xaccel.ToString(System.Globalization.CultureInfo.InvariantCulture));
				status.PutContents ("yaccel", yaccel.ToString(System.Globalization.CultureInfo.InvariantCulture));
				status.PutContents ("zaccel", zaccel.ToString(System.Globalization.CultureInfo.InvariantCulture));
				rcModule.PostStatus (status);
				UpdateLastNotificationTime ();
			}
		}

		/// <summary>
		/// Calibration angles go only to local listeners and never to the remote client.
		/// </summary>
		protected void NotifyCalibrationAngle(double angle)
		{
			foreach (IAccelerationListener l in listeners)
			{
				l.OnCalibrationAngle (angle);
			}
		}
	}
}

/*
 * Turns robot readings into Status messages for the remote-control module, posting only when a
 * channel's period has elapsed or its values have changed. Wheel, pan, tilt and battery senders
 * are throttled by Timeout against per-channel millisecond timestamps; wheel, pan and tilt also
 * skip unchanged angles. Gap and IR senders compare against stored earlier readings instead.
 * SetStatusFrequency picks the periods and the IR threshold for a FrequencyMode and also sets the
 * robot's own status period; until it runs, the instance defaults apply.
 */
using System.Collections.Generic;
using System;
using Braverex.Modules.Commands;
using UnityEngine;

namespace Braverex.Modules
{
	public class StatusManager
	{
		/// <summary>
		/// MIN_IR_CHANGE_TO_STATUS is static and reassigned by SetStatusFrequency, so a mode change
		/// on any instance alters it for all. The periods in this block are milliseconds.
		/// </summary>
		private static int MIN_IR_CHANGE_TO_STATUS = 2;
		private static int PT_STATUS_PERIOD_LOW = 1000;
		private static int WHEEL_STATUS_PERIOD_LOW = 1000;
		private static int BATTERY_STATUS_PERIOD_LOW = 15000;
		private static int MIN_IR_CHANGE_TO_STATUS_LOW = 5;

		private static int PT_STATUS_PERIOD_NORMAL = 333;
		private static int WHEEL_STATUS_PERIOD_NORMAL = 333;
		private static int BATTERY_STATUS_PERIOD_NORMAL = 10000;
		private static int MIN_IR_CHANGE_TO_STATUS_NORMAL = 2;

		private static int PT_STATUS_PERIOD_FAST = 100;
		private static int WHEEL_STATUS_PERIOD_FAST = 100;
		private static int BATTERY_STATUS_PERIOD_FAST = 5000;
		private static int MIN_IR_CHANGE_TO_STATUS_FAST = 1;

		private static int PT_STATUS_PERIOD_MAX = 5;
		private static int WHEEL_STATUS_PERIOD_MAX = 5;
		private static int BATTERY_STATUS_PERIOD_MAX = 500;
		private static int MIN_IR_CHANGE_TO_STATUS_MAX = 0;

		private static int PT_STATUS_PERIOD_UNLIMITED = 1;
		private static int WHEEL_STATUS_PERIOD_UNLIMITED = 1;
		private static int BATTERY_STATUS_PERIOD_UNLIMITED = 100;
		private static int MIN_IR_CHANGE_TO_STATUS_UNLIMITED = 0;


		private long lastWheelStatusTime = 0;
		private long lastPanStatusTime = 0;
		private long lastTiltStatusTime = 0;
		private long lastBatteryStatusTime = 0;
		private float lastWheelPosR = 0;
		private float lastWheelPosL = 0;
		private float lastPanPos = 0;
		private float lastTiltPos = 0;
		private List<bool> lastGaps = null;
		private List<bool> lastObstacles = null;
		private List<int> lastIRs = null;
		private IRemoteControlModule rcmodule;
		private IRob irob;
		private string TAG = "RemoteRob:StatusManager";
		/// <summary>
		/// Instance defaults, used until SetStatusFrequency is called.
		/// </summary>
		private int PT_STATUS_PERIOD = 500;
		private int WHEEL_STATUS_PERIOD = 500;
		private int BATTERY_STATUS_PERIOD = 3000;

		public StatusManager(IRemoteControlModule rcmodule, IRob irob)
		{
			this.rcmodule = rcmodule;
			this.irob = irob;
		}

		/// <summary>
		/// True only when strictly more than period ms have passed since lastTime by the local
		/// clock: lastTime 1000 with period 333 passes at 1334 but not at 1333. A lastTime of 0
		/// always passes.
		/// </summary>
		private bool Timeout(long lastTime, long period)
		{
			return ((lastTime + period) < ((System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond)));
		}

		public void SendWheelsStatus(MotorStatus left, MotorStatus right)
		{
			if (Timeout(lastWheelStatusTime, WHEEL_STATUS_PERIOD))
			{
				// The timestamp advances even when nothing is posted, so an unchanged check still
				// blocks the next one for a full period.
				lastWheelStatusTime = (System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

				// Compares raw float angles, so a 0.2-degree change posts a message even though
				// the rounded values sent may be the same.
				if(((left.GetVariationAngle() != lastWheelPosL))||(right.GetVariationAngle() != lastWheelPosR))
				{
					lastWheelPosL = left.GetVariationAngle();
					lastWheelPosR = right.GetVariationAngle();
					Status status = new Status("WHEELS");
					status.PutContents("wheelPosR", Mathf.RoundToInt(right.GetVariationAngle()).ToString());
					status.PutContents("wheelPosL", Mathf.RoundToInt(left.GetVariationAngle()).ToString());
					status.PutContents("wheelSpeedR", Mathf.RoundToInt(right.GetAngularVelocity()).ToString());
					status.PutContents("wheelSpeedL", Mathf.RoundToInt(left.GetAngularVelocity()).ToString());
					status.PutContents("timestamp", lastWheelStatusTime.ToString());


					rcmodule.PostStatus(status);
				}
			}
		}

		public void SendBatteryStatus(BatteryStatus batteryStatus)
		{
			// The battery level is posted on every elapsed period, with no change check.
			if (Timeout(lastBatteryStatusTime, BATTERY_STATUS_PERIOD))
			{
				lastBatteryStatusTime = (System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

				Status status = new Status("BAT-BASE");
				status.PutContents("level", batteryStatus.GetBattery().ToString());
				status.PutContents("timestamp", lastBatteryStatusTime.ToString());

				rcmodule.PostStatus(status);
			}
		}

		public void SendPanStatus(MotorStatus status)
		{
			if (Timeout(lastPanStatusTime, PT_STATUS_PERIOD))
			{
				lastPanStatusTime = (System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

				if((status.GetVariationAngle() != lastPanPos))
				{
					lastPanPos = status.GetVariationAngle();

					Status panStatus = new Status("PAN");
					panStatus.PutContents("panPos", Mathf.RoundToInt(status.GetVariationAngle()).ToString());
					panStatus.PutContents("timestamp", lastPanStatusTime.ToString());

					rcmodule.PostStatus(panStatus);
				}
			}
		}

		public void SendTiltStatus(MotorStatus status)
		{
			// Tilt and pan share PT_STATUS_PERIOD but keep separate timestamps, so each is
			// throttled on its own.
			if (Timeout(lastTiltStatusTime, PT_STATUS_PERIOD))
			{
				lastTiltStatusTime = (System.DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

				if((status.GetVariationAngle() != lastTiltPos)){

					lastTiltPos = status.GetVariationAngle();

					Status tiltStatus = new Status("TILT");
					tiltStatus.PutContents("tiltPos", Mathf.RoundToInt(status.GetVariationAngle()).ToString());
					tiltStatus.PutContents("timestamp", lastTiltStatusTime.ToString());
					rcmodule.PostStatus(tiltStatus);
				}
			}
		}

		public void SendGapsStatus(HashSet<GapStatus> gaps)
		{
			// The first call always posts and records the baseline.
			if (lastGaps == null)
			{
				SendGapsMessage(gaps);
				int i = 0;
				lastGaps = new List<bool>();
				foreach (GapStatus gap in gaps)
				{
					lastGaps.Insert(i, gap.ThereIsGap());
					i += 1;
				}
			}
			else if (GapsChanged(gaps))
			{
				SendGapsMessage(gaps);
				int i = 0;
				foreach (GapStatus gap in gaps)
				{
					// Insert at i pushes older entries back instead of replacing them, so the list
					// grows by gaps.Count per change. GapsChanged reads only the first gaps.Count
					// entries, which are the newest.
					lastGaps.Insert(i, gap.ThereIsGap());
					i += 1;
				}
			}
		}

		/// <summary>
		/// Pairs stored and new values by enumeration position; XOR is true when two flags differ.
		/// An index past the stored list throws, and that exception is reported as a change.
		/// </summary>
		public bool GapsChanged(HashSet<GapStatus> newGaps)
		{
			try
			{
				int i = 0;
				foreach (GapStatus gap in newGaps)
				{
					if(lastGaps[i] ^ gap.ThereIsGap()){
						return true;
					}
					i++;
				}
			}
			catch (Exception)
			{
				return true;
			}
			return false;
		}

		public void SendGapsMessage(HashSet<GapStatus> gaps)
		{
			Status status = new Status("GAPSTATUS");
			foreach (GapStatus gap in gaps)
			{
				// Each gap becomes a key from GapIndexToString with "True" or "False" as its
				// value.
				status.PutContents(
					GapIndexToString(gap.GetId()), gap.ThereIsGap().ToString());
			}
			rcmodule.PostStatus(status);
		}

		/// <summary>
		/// Reports a change when the sensor count differs, so the first non-empty reading always
		/// counts, or when any distance moved by more than the threshold. The baseline is replaced
		/// only on a change, so slow drift accumulates: with threshold 2, readings 10, 11, 12, 13
		/// post at 10 and at 13 but not in between.
		/// </summary>
		private bool CheckIRsChanged(List<IRSensorStatus> irSensorStatus)
		{
			bool changed = false;
			if(lastIRs == null)
			{
				lastIRs = new List<int>();
			}
			if (lastIRs.Count != irSensorStatus.Count)
			{
				changed = true;
			}
			else
			{
				int i = 0;
				foreach (IRSensorStatus ir in irSensorStatus)
				{
					// Strictly greater: with threshold 2, going from 10 to 12 is ignored and 10 to
					// 13 is a change. In MAX and UNLIMITED modes the threshold is 0, so any
					// difference counts.
					if (Math.Abs(ir.GetDistance() - lastIRs[i]) > MIN_IR_CHANGE_TO_STATUS)
					{
						changed = true;
						break;
					}
					i++;
				}
			}
			if (changed)
			{
				UpdateLastIRs(irSensorStatus);
			}
			return changed;
		}

		private void UpdateLastIRs(List<IRSensorStatus> irSensorStatus)
		{
			lastIRs.Clear();
			foreach (IRSensorStatus irs in irSensorStatus)
			{
				lastIRs.Add(irs.GetDistance());
			}
		}

		public void SendIrStatus(List<IRSensorStatus> irSensorStatus)
		{
			if (CheckIRsChanged(irSensorStatus))
			{
				SendIrStatusMessage(irSensorStatus);
			}
		}

		public void SendIrStatusMessage(List<IRSensorStatus> irSensorStatus)
		{
			Status status = new Status("IRS");
			foreach (IRSensorStatus ir in irSensorStatus)
			{
				status.PutContents(IrIndexToString(ir.GetId()), ir.GetDistance().ToString());
			}
			rcmodule.PostStatus(status);
		}

		public void SendObstaclesMessage(List<bool> obstacles)
		{
			Status status = new Status("OBSTACLES");
			int i = 0;
			// Walks every IRSensorStatusId in declaration order and pairs it with obstacles by
			// position, so obstacles needs at least one entry per enum value.
			foreach (IRSensorStatus.IRSensorStatusId irid in Enum.GetValues(typeof (IRSensorStatus.IRSensorStatusId)))
			{
				status.PutContents(IrIndexToString(irid), obstacles[i].ToString());
				i += 1;
			}
			rcmodule.PostStatus(status);
		}

		/// <summary>
		/// A sensor counts as an obstacle when its distance exceeds the current IR change
		/// threshold; entries follow the set's enumeration order.
		/// </summary>
		private List<bool> CalcObstacles(HashSet<IRSensorStatus> irSensorStatus)
		{
			List<bool> obstacles = new List<bool>(irSensorStatus.Count-1);
			foreach (IRSensorStatus ir in irSensorStatus)
			{
				obstacles.Add(ir.GetDistance() > MIN_IR_CHANGE_TO_STATUS);
			}
			return obstacles;
		}

		public void SendLedStatus(LedStatus led)
		{
			Status status = new Status("LED");
			// LED ids are shifted by one to match LedIndexToString, so id 0 gives Front-LL and id
			// 6 gives Back-L.
			status.PutContents("id", LedIndexToString((int) (led.GetId()+1)));
			int[] color = led.GetColor();
			status.PutContents("R", color[0].ToString());
			status.PutContents("G", color[1].ToString());
			status.PutContents("B", color[2].ToString());

			rcmodule.PostStatus(status);
		}


		/// <summary>
		/// Maps each sensor id to the key used in IRS and OBSTACLES messages; an unmapped id gives
		/// null.
		/// </summary>
		public string IrIndexToString(IRSensorStatus.IRSensorStatusId index)
		{
			switch (index)
			{
				case IRSensorStatus.IRSensorStatusId.IRSensorFrontLeftLeft:
					return "Front-LL";
				case IRSensorStatus.IRSensorStatusId.IRSensorFrontLeft:
					return "Front-L";
				case IRSensorStatus.IRSensorStatusId.IRSensorFrontCenter:
					return "Front-C";
				case IRSensorStatus.IRSensorStatusId.IRSensorFrontRight:
					return "Front-R";
				case IRSensorStatus.IRSensorStatusId.IRSensorFrontRightRight:
					return "Front-RR";
				case IRSensorStatus.IRSensorStatusId.IRSensorRearRight:
					return "Back-R";
				case IRSensorStatus.IRSensorStatusId.IRSensorRearCenter:
					return "Back-C";
				case IRSensorStatus.IRSensorStatusId.IRSensorRearLeft:
					return "Back-L";
				default:
					return null;
			}
		}

		/// <summary>
		/// One-based index; only 1 to 7 are mapped, with no Back-C entry, and anything else gives
		/// null.
		/// </summary>
		public string LedIndexToString(int index)
		{
			switch (index)
			{
				case 1:
					return "Front-LL";
				case 2:
					return "Front-L";
				case 3:
					return "Front-C";
				case 4:
					return "Front-R";
				case 5:
					return "Front-RR";
				case 6:
					return "Back-R";
				case 7:
					return "Back-L";
				default:
					return null;
			}
		}

		/// <summary>
		/// Only four gap ids are mapped; anything else gives null.
		/// </summary>
		public string GapIndexToString(GapStatus.GapStatusId index)
		{
			switch (index)
			{
				case GapStatus.GapStatusId.Gap1:
					return "Front-L";
				case GapStatus.GapStatusId.Gap2:
					return "Front-R";
				case GapStatus.GapStatusId.Gap3:
					return "Back-R";
				case GapStatus.GapStatusId.Gap4:
					return "Back-L";
				default:
					return null;
			}
		}

		/// <summary>
		/// Each mode sets the robot's status period to the pan/tilt period. HIGH, for example,
		/// gives 100 ms for pan, tilt and wheels, 5000 ms for battery and an IR threshold of 1. A
		/// mode not listed leaves every value unchanged.
		/// </summary>
		public void SetStatusFrequency(FrequencyMode frequency)
		{
			switch(frequency)
			{
				case FrequencyMode.LOW:
					irob.SetRobStatusPeriod(PT_STATUS_PERIOD_LOW);
					PT_STATUS_PERIOD = PT_STATUS_PERIOD_LOW;
					WHEEL_STATUS_PERIOD = WHEEL_STATUS_PERIOD_LOW;
					BATTERY_STATUS_PERIOD = BATTERY_STATUS_PERIOD_LOW;
					MIN_IR_CHANGE_TO_STATUS = MIN_IR_CHANGE_TO_STATUS_LOW;
					break;

				case FrequencyMode.NORMAL:
					irob.SetRobStatusPeriod(PT_STATUS_PERIOD_NORMAL);
					PT_STATUS_PERIOD = PT_STATUS_PERIOD_NORMAL;
					WHEEL_STATUS_PERIOD = WHEEL_STATUS_PERIOD_NORMAL;
					BATTERY_STATUS_PERIOD = BATTERY_STATUS_PERIOD_NORMAL;
					MIN_IR_CHANGE_TO_STATUS = MIN_IR_CHANGE_TO_STATUS_NORMAL;
					break;

				case FrequencyMode.HIGH:
					irob.SetRobStatusPeriod(PT_STATUS_PERIOD_FAST);
					PT_STATUS_PERIOD = PT_STATUS_PERIOD_FAST;
					WHEEL_STATUS_PERIOD = WHEEL_STATUS_PERIOD_FAST;
					BATTERY_STATUS_PERIOD = BATTERY_STATUS_PERIOD_FAST;
					MIN_IR_CHANGE_TO_STATUS = MIN_IR_CHANGE_TO_STATUS_FAST;
					break;

				case FrequencyMode.MAX:
					irob.SetRobStatusPeriod(PT_STATUS_PERIOD_MAX);
					PT_STATUS_PERIOD = PT_STATUS_PERIOD_MAX;
					WHEEL_STATUS_PERIOD = WHEEL_STATUS_PERIOD_MAX;
					BATTERY_STATUS_PERIOD = BATTERY_STATUS_PERIOD_MAX;
					MIN_IR_CHANGE_TO_STATUS = MIN_IR_CHANGE_TO_STATUS_MAX;
					break;

				case FrequencyMode.UNLIMITED:
					irob.SetRobStatusPeriod(PT_STATUS_PERIOD_UNLIMITED);
					PT_STATUS_PERIOD = PT_STATUS_PERIOD_UNLIMITED;
					WHEEL_STATUS_PERIOD = WHEEL_STATUS_PERIOD_UNLIMITED;
					BATTERY_STATUS_PERIOD = BATTERY_STATUS_PERIOD_UNLIMITED;
					MIN_IR_CHANGE_TO_STATUS = MIN_IR_CHANGE_TO_STATUS_UNLIMITED;
					break;
			}
		}
	}
}

/*
 * Bridges remote-control commands to a simulated robot and reports back when blocking moves
 * finish. Start takes the manager from a BraverexFramework component and calls Startup, which
 * looks up the remote-control module and the IRob, builds a StatusManager, applies the saved
 * status frequency and registers one handler per command name. Handlers parse string parameters,
 * log them and call IRob motion methods. Blocking variants first launch an async wait, either a
 * timer or a position poll, that later posts an UNLOCK-* status carrying the request's blockid.
 * The public wheel, pan and tilt fields are the state those polls read.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using Braverex.Modules.Commands;
using Braverex.Manager;


namespace Braverex.Modules
{
	public class RemoteRobModule : MonoBehaviour, IRemoteRobModule
	{

		/// <summary>
		/// Latest wheel angles polled by WaitDegrees; this class only reads them, so they stay at
		/// zero unless another object assigns them.
		/// </summary>
		public float	wheelStatusR = 0;
		public float	wheelStatusL = 0;

		/// <summary>
		/// Polled by WaitPanPosition and WaitTiltPosition, which look for exact equality with their
		/// target.
		/// </summary>
		public float	lastPanPosition = 0;
		public float	lastTiltPosition = 0;

		protected BraverexManager m;

		private IRemoteControlModule _rcmodule;
		private IRob _iRob;
		private string TAG = "RemoteRob";

		public StatusManager statusManager;

		public string GetModuleInfo()
		{
			return "Remote Rob Module";
		}

		public string GetModuleVersion()
		{
			return "1.0.0";
		}

		public void Shutdown()
		{
		}

		/// <summary>
		/// Unity calls this once before the first frame; GetComponent returns null when the
		/// GameObject has no BraverexFramework, and the next line would then throw.
		/// </summary>
		public void Start() {
			BraverexFramework rf = GetComponent<BraverexFramework>();
			Startup(rf.GetBraverexManager());
		}


		/// <summary>
		/// Waits until each wheel has turned its requested degrees, then posts UNLOCK-MOVE. Travel
		/// is the sum of absolute changes between polls, so direction is ignored: with targets 90
		/// and 90 and readings 0, 30, 60, 90, both wheels stop on the fourth poll. A wheel with
		/// angle 0 counts as stopped after the first poll. Being async void, it returns to its
		/// caller at the first Task.Delay.
		/// </summary>
		async void WaitDegrees(int blockid, float oriPosR, float angleR, float oriPosL, float angleL)
		{
			bool rightStop = false;
			bool leftStop = false;
			float targetR = Mathf.Abs(angleR);
			float targetL = Mathf.Abs(angleL);

			float lastR = oriPosR;
			float lastL = oriPosL;
			float acumR = 0;
			float acumL = 0;
			// Counts polls in which a still-running wheel did not move. It is never reset, so ten
			// such polls in total, consecutive or not, end the wait as if the move had finished.
			int block_count = 0;

			while (true) {
				// Measure movement
				float deltaR = Mathf.Abs(wheelStatusR - lastR);
				acumR += deltaR;
				float deltaL = Mathf.Abs(wheelStatusL - lastL);
				acumL += deltaL;
				// Detect that we are not moving
				if ((!rightStop && deltaR == 0) || (!leftStop && deltaL == 0)) block_count++;
				// Keep current status for next iteration
				lastR = wheelStatusR;
				lastL = wheelStatusL;

				// Detect stop
				if (acumR >= targetR) rightStop = true;
				if (acumL >= targetL) leftStop = true;

				// Robots have stopped or moved long enough
				if ((rightStop && leftStop) || block_count >= 10) break;
				// Dividing by timeScale keeps polling at a fixed game-time rate: 50 ms at scale 1,
				// 25 ms at scale 2, 100 ms at scale 0.5.
				await Task.Delay(Mathf.RoundToInt(50 / Time.timeScale));
			}

			Status status = new Status("UNLOCK-MOVE");
			status.PutContents("blockid", blockid.ToString());

			Debug.Log ("UNLOCKED DEGREE MOVEMENT!");
			_rcmodule.PostStatus(status);
		}

		async void WaitPanPosition(int blockid, int targetPos)
		{

			// The caller passes pos already shifted by -180, so adding 180 compares against the
			// position the client sent: pos 200 moves the pan to 20 and waits for lastPanPosition
			// to read 200.
			while (lastPanPosition != (targetPos + 180))
			{
				await Task.Delay(Mathf.RoundToInt(50 / Time.timeScale));
			}

			Status status = new Status("UNLOCK-PAN");
			status.PutContents("blockid", blockid.ToString());

			_rcmodule.PostStatus(status);
		}

		async void WaitTiltPosition(int blockid, int targetPos)
		{
			// Tilt positions are compared without the 180 offset used for pan.
			while (lastTiltPosition != targetPos)
			{
				await Task.Delay(Mathf.RoundToInt(50 / Time.timeScale));
			}

			Status status = new Status("UNLOCK-TILT");
			status.PutContents("blockid", blockid.ToString());

			_rcmodule.PostStatus(status);
		}

		public void Startup(BraverexManager manager)
		{
			m = manager;

			//Getting the CommunicationRemoteControl module
			this._rcmodule = (IRemoteControlModule)m.GetModuleInstance (typeof(IRemoteControlModule));

			//Getting the implementation of IRob for our virtual robot
			this._iRob = m.GetIRob ();


			//Creating the status manager
			statusManager = new StatusManager(_rcmodule, _iRob);

			// PlayerPrefs.GetInt returns 0 when the key was never saved, and the integer is cast
			// straight to FrequencyMode. The same mode goes to the remote module and to
			// statusManager so both throttle alike.
			FrequencyMode mode = (FrequencyMode)PlayerPrefs.GetInt("StatusFrequency");
			_rcmodule.SetFrequencyMode(mode);
			statusManager.SetStatusFrequency(mode);


			//Adding a listener for the IRob
			_iRob.AddRobStatusListener (new RemoteRobStatusListener (this));

			_rcmodule.RegisterCommand("SET-SENSOR-FREQUENCY", (Command c, IRemoteControlModule rcmodule) =>
			{
				string frequency = c.Parameters["frequency"];
				// Case-insensitive, so "high" and "HIGH" both give FrequencyMode.HIGH; a name that
				// is not in the enum makes Enum.Parse throw before either module is changed.
				FrequencyMode mode2 = (FrequencyMode)Enum.Parse(typeof (FrequencyMode), frequency, true);
				_rcmodule.SetFrequencyMode(mode2);
				statusManager.SetStatusFrequency(mode2);
			});

			_rcmodule.RegisterCommand("SET-LEDCOLOR",(c, rcmodule) => {
				string led = c.Parameters["led"];
				string color = c.Parameters["color"];
				m.Log(LogLvl.TRACE, TAG, "LED: " + led + " Color: " + color);
				Color col = Color.white;
				// The out value replaces white whether or not parsing succeeds. "off" is not an
				// HTML color, so it is mapped to black afterwards.
				ColorUtility.TryParseHtmlString(color,out col);
				if (color == "off") col = Color.black;
				_iRob.SetLEDColor(led,col);
			});

			_rcmodule.RegisterCommand("MOVE",(c, rcmodule) => {
				Dictionary<string,string> param = c.Parameters;
				string timeStr = param["time"];
				int timeInt = 0;
				// The time parameter is in seconds with a dot decimal separator: "1.5" becomes
				// 1500 ms.
				double timeMs = double.Parse(timeStr,System.Globalization.CultureInfo.InvariantCulture) * 1e3;
				// Times reaching int.MaxValue milliseconds are treated as an endless move so that
				// the conversion cannot overflow int, e.g. "9999999999" would give a value beyond
				// int.MaxValue.
				if (timeMs >= int.MaxValue) {
					timeInt = int.MaxValue;
				} else {
					timeInt = (int)Math.Round(timeMs);
				}
				// Speeds are truncated toward zero, so "-3.7" becomes -3.
				int speedL = (int)Math.Truncate(float.Parse(param["lspeed"],System.Globalization.CultureInfo.InvariantCulture));
				int speedR = (int)Math.Truncate(float.Parse(param["rspeed"],System.Globalization.CultureInfo.InvariantCulture));
				m.Log(LogLvl.TRACE, TAG, "MOVE Left: " + speedL.ToString() + " Right: " + speedR.ToString() + " Time: " + timeInt);
				_iRob.MoveMT(speedR,speedL,timeInt);
			});

			_rcmodule.RegisterCommand("MOVE-BLOCKING",(c, rcmodule) => {
				Dictionary<string,string> param = c.Parameters;
				int timeInt = Mathf.RoundToInt(float.Parse(param["time"],System.Globalization.CultureInfo.InvariantCulture) * 1e3f);
				int speedL = (int)Math.Truncate(float.Parse(param["lspeed"],System.Globalization.CultureInfo.InvariantCulture));
				int speedR = (int)Math.Truncate(float.Parse(param["rspeed"],System.Globalization.CultureInfo.InvariantCulture));
				int blockid = Int32.Parse(param["blockid"]);

				// Started before MoveMT; the unlock follows from elapsed time only, not from any
				// wheel reading.
				doBlockMove(blockid,timeInt);

				m.Log(LogLvl.TRACE, TAG, "MOVE-BLOCKING Left: " + speedL.ToString() + " Right: " + speedR.ToString());
				_iRob.MoveMT(speedR,speedL,timeInt);
			});

			_rcmodule.RegisterCommand("MOVEBY-DEGREES",(c, rcmodule) => {
				Dictionary<String,String> param = c.Parameters;
				String wheel = param["wheel"];
				int degrees = Int32.Parse(param["degrees"]);
				int speed = (int)Math.Truncate(float.Parse(param["speed"],System.Globalization.CultureInfo.InvariantCulture));
				int blockid = Int32.Parse(param["blockid"]);

				m.Log(LogLvl.TRACE, TAG, "MOVEBY-DEGREES Degrees: " + degrees.ToString() + " Speed: " + speed.ToString());

				Debug.Log ("MOVE BY DEGREES");

				int lspeed = 0;
				int rspeed = 0;
				int ldeg = 0;
				int rdeg = 0;

				// A wheel value other than right, left or both leaves all targets at 0, so
				// WaitDegrees sees both wheels done on its first pass and posts UNLOCK-MOVE before
				// MoveMT runs.
				switch (wheel) {
				case "right":
					rspeed = speed;
					rdeg = degrees;
					break;
				case "left":
					lspeed = speed;
					ldeg = degrees;
					break;
				case "both":
					rspeed = speed;
					rdeg = degrees;
					lspeed = speed;
					ldeg = degrees;
					break;
				}

				// Called before MoveMT so the starting wheel readings are captured before the
				// wheels begin to turn.
				WaitDegrees (blockid, wheelStatusR, rdeg, wheelStatusL, ldeg);

				_iRob.MoveMT(rspeed,rdeg,lspeed,ldeg);

			});

			_rcmodule.RegisterCommand("MOVEPAN",(c, rcmodule) => {
				Dictionary<String,String> param = c.Parameters;
				// Client pan positions are offset by 180 from IRob's: pos 180 gives 0.
				int pos = Int32.Parse(param["pos"]) - 180;
				int speed = (int)Math.Truncate(float.Parse(param["speed"],System.Globalization.CultureInfo.InvariantCulture));


				m.Log(LogLvl.TRACE, TAG, "MOVE-PAN Degrees: " + pos.ToString() + " Speed: " + speed.ToString());

				_iRob.MovePan(speed, pos);
			});

			_rcmodule.RegisterCommand("MOVEPAN-BLOCKING",(c, rcmodule) => {
				Dictionary<String,String> param = c.Parameters;
				int pos = Int32.Parse(param["pos"]) - 180;
				int speed = (int)Math.Truncate(float.Parse(param["speed"],System.Globalization.CultureInfo.InvariantCulture));
				int blockid = Int32.Parse(param["blockid"]);

				m.Log(LogLvl.TRACE, TAG, "MOVEPAN-BLOCKING Degrees: " + pos.ToString() + " Speed: " + speed.ToString());

				// With speed 0 no motion is waited for, so the unlock is posted at once; MovePan
				// is still called either way.
				if (speed != 0) {
					WaitPanPosition(blockid, pos);
				} else {
					Status status = new Status("UNLOCK-PAN");
					status.PutContents("blockid",blockid.ToString());
					_rcmodule.PostStatus(status);
				}


				_iRob.MovePan(speed, pos);
			});

			_rcmodule.RegisterCommand("MOVETILT",(c, rcmodule) => {
				Dictionary<String,String> param = c.Parameters;
				int pos = Int32.Parse(param["pos"]);
				int speed = (int)Math.Truncate(float.Parse(param["speed"],System.Globalization.CultureInfo.InvariantCulture));

				m.Log(LogLvl.TRACE, TAG, "MOVE-TILT Degrees: " + pos.ToString() + " Speed: " + speed.ToString());

				_iRob.MoveTilt(speed, pos);
			});

			_rcmodule.RegisterCommand("MOVETILT-BLOCKING",(c, rcmodule) => {
				Dictionary<String,String> param = c.Parameters;
				int pos = Int32.Parse(param["pos"]);
				int speed = (int)Math.Truncate(float.Parse(param["speed"],System.Globalization.CultureInfo.InvariantCulture));
				int blockid = Int32.Parse(param["blockid"]);

				m.Log(LogLvl.TRACE, TAG, "MOVE-TILT Degrees: " + pos.ToString() + " Speed: " + speed.ToString());

				// DefaultRob clamps the tilt, so the head stops at the clamped angle.
				if (speed != 0) {
					WaitTiltPosition(blockid, Mathf.Clamp(pos, DefaultRob.MIN_TILT_ANGLE, DefaultRob.MAX_TILT_ANGLE));
				} else {
					Status status = new Status("UNLOCK-TILT");
					status.PutContents("blockid",blockid.ToString());
					_rcmodule.PostStatus(status);
				}

				_iRob.MoveTilt(speed, pos);
			});

			_rcmodule.RegisterCommand("RESET-WHEELS",(c, rcmodule) => {

				m.Log(LogLvl.TRACE, TAG, "RESET-WHEELS");

				_iRob.ResetWheelEncoders(RobMotorEnum.ALL_MOTOR);
			});
		}

		/// <summary>
		/// Sleeps for the move duration in game time, so 2000 ms at timeScale 2 waits 1000 ms, then
		/// posts UNLOCK-MOVE for the block id.
		/// </summary>
		async void doBlockMove(int bid, int duration) {
			await Task.Delay(Mathf.RoundToInt(duration / Time.timeScale));
			Status status = new Status("UNLOCK-MOVE");
			status.PutContents("blockid",bid.ToString());
			_rcmodule.PostStatus(status);
			m.Log(LogLvl.TRACE, TAG, "UNLOCK-MOVE message");
		}
	}
}

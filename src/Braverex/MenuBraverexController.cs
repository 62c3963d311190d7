/*
 * Moves a pan-tilt head in small random steps while idle, and stops for good once a remote pan or
 * tilt command arrives. Update polls the remote module each frame, keeps elapsed time in
 * milliseconds, and rolls for a move once the interval has passed.
 */
using UnityEngine;
using Braverex.Modules;

namespace Braverex
{
    public class MenuBraverexController : MonoBehaviour
    {
        Vector2 panLimits = new Vector2(-35, 35);
        Vector2 tiltLimits = new Vector2(75, 100);

        public PanTiltController panTiltController;
        public LEDController ledController;
        public RemoteControlModule remoteModule;

        public int movementIntervalMs;
        private float _lastMovement;
        /// <summary>
        /// This class only ever sets this to true, so idle motion ends after the first MOVEPAN or
        /// MOVETILT command.
        /// </summary>
        public bool _commandReceived = false;

        void Start()
        {
            panTiltController = GetComponent<PanTiltController>();
            ledController = GetComponentInChildren<LEDController>();
        }
        void Update()
        {
            if (remoteModule == null)
            {
                remoteModule = GetComponent<RemoteControlModule>();
            }
            if (remoteModule.currentCommand != null && !_commandReceived)
            {
                if (remoteModule.currentCommand.StartsWith("MOVEPAN") ||
                   remoteModule.currentCommand.StartsWith("MOVETILT"))
                {
                    _commandReceived = true;
                }
            }
            // Integer Random.Range excludes its maximum, so roll is 1 to 99 and 15 of those values
            // allow a move.
            int roll = Random.Range(1, 100);
            if (_lastMovement >= movementIntervalMs && roll >= 85 && !_commandReceived)
            {
                int rndPanOffset = Random.Range(-15, 15);
                int rndTiltOffset = Random.Range(-10, 10);

                // GetPanPosition returns (y + 180) % 360, so subtracting 180 gives a signed angle:
                // y 350 gives 170, then -10.
                float targetPan = panTiltController.GetPanPosition() - 180;
                float targetTilt = panTiltController.GetTiltPosition();

                panTiltController.SetPanTargetPosition(80, Mathf.Clamp(targetPan + rndPanOffset, panLimits.x, panLimits.y));
                panTiltController.SetTiltTargetPosition(80, Mathf.Clamp(targetTilt + rndTiltOffset, tiltLimits.x, tiltLimits.y));

                _lastMovement = 0f;
            }
            // This counter is compared with movementIntervalMs and is reset after each move.
            _lastMovement += Time.deltaTime * 1000f;
        }
    }
}

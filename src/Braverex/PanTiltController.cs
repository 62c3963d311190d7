/*
 * Turns a pan pivot about its local Y axis and a tilt pivot about its local X axis toward target
 * angles over time. A Set...TargetPosition call turns a 0–100 speed into degrees per second
 * through a curve, then records the start time, start angle and duration of the move. Each Update
 * reads both pivots' current angles and, while a move is active, samples a behaviour curve at the
 * elapsed fraction to set the rotation. Pan and tilt keep separate, parallel state and run
 * independently.
 */
using UnityEngine;


namespace Braverex
{
    public class PanTiltController : MonoBehaviour
    {
        [Header("Pan")]
        public Transform PanPivotTransform;
        /// <summary>
        /// Signed pan angle, read back from the pivot each Update, in (-180, 180].
        /// </summary>
        public float PanPosition;
        /// <summary>
        /// Pan angle shifted by 180 and wrapped to [0, 360); GetPanPosition returns this value.
        /// </summary>
        public float AdjustedPanPosition;
        public float PanStartPosition;
        public float PanTargetPosition;
        public float PanSpeed;
        public float PanResetSpeed;

        private bool _isPanMoving = false;
        /// <summary>
        /// These values are taken when a move starts, so the path runs from the start snapshot
        /// rather than from the live pivot angle.
        /// </summary>
        private float _panMovementStartPosition;
        private float _panMovementDistance;
        private float _panMovementDuration;
        private float _panMovementStartTime;
        [Tooltip("Movement behaviour, how it will behave in terms of position, smoothing and such")]
        public AnimationCurve panBehaviourCurve;
        [Tooltip("Speed behaviour, how raw speeds will be converted to angular speeds")]
        public AnimationCurve panSpeedMultiplierCurve;
        [Tooltip("Modifier that multiplies the Speed Curve")]
        public float panSpeedCurveModifier;

        [Header("Tilt")]
        public Transform TiltPivotTransform;
        /// <summary>
        /// Added when tilt is read and subtracted when it is written, so TiltPosition and
        /// TiltTargetPosition share one frame.
        /// </summary>
        public float TiltOffset;
        public float TiltPosition;
        public float AdjustedTiltPosition;
        public float TiltStartPosition;
        public float TiltTargetPosition;
        public float TiltSpeed;
        public float TiltResetSpeed;

        private bool _isTiltMoving = false;
        private float _tiltMovementStartPosition;
        private float _tiltMovementDistance;
        private float _tiltMovementDuration;
        private float _tiltMovementStartTime;
        [Tooltip("Movement behaviour, how it will behave in terms of position, smoothing and such")]
        public AnimationCurve tiltBehaviourCurve;
        [Tooltip("Speed behaviour, how raw speeds will be converted to angular speeds")]
        public AnimationCurve tiltSpeedMultiplierCurve;
        [Tooltip("Modifier that multiplies the Speed Curve")]
        public float tiltSpeedCurveModifier;


        public float GetPanPosition()
        {
            return AdjustedPanPosition;
        }

        /// <summary>
        /// Returns the offset-corrected tilt, whereas GetPanPosition returns the 180-shifted pan.
        /// </summary>
        public float GetTiltPosition()
        {
            return TiltPosition;
        }

        public void SetPanTargetPosition(float speed, float position)
        {
            // The clamp only picks the curve sample; the raw speed still multiplies the result.
            // For example, speed 80 with curve value 0.5 and modifier 2 gives 80 degrees per
            // second.
            PanSpeed = speed * panSpeedMultiplierCurve.Evaluate(Mathf.Clamp(speed, 0f, 100f) / 100f) * panSpeedCurveModifier;
            PanTargetPosition = position;
            StartPanMovement();
        }
        public void SetTiltTargetPosition(float speed, float position)
        {
            TiltSpeed = speed * tiltSpeedMultiplierCurve.Evaluate(Mathf.Clamp(speed, 0f, 100f) / 100f) * tiltSpeedCurveModifier;
            TiltTargetPosition = position;
            StartTiltMovement();
        }
        public void ResetPan()
        {
            SetPanTargetPosition(PanResetSpeed, PanStartPosition);
        }

        public void ResetTilt()
        {
            SetTiltTargetPosition(TiltResetSpeed, TiltStartPosition);
        }

        void StartPanMovement()
        {
            // A zero speed cancels any active move instead of dividing by zero.
            if (PanSpeed != 0f)
            {
                _panMovementStartTime = Time.time;
                _panMovementStartPosition = PanPosition;
                // Before the first Update, PanPosition still holds its inspector value rather than
                // the pivot's angle.
                _panMovementDistance = Mathf.Abs(PanTargetPosition - PanPosition);
                _panMovementDuration = _panMovementDistance / PanSpeed;
                if (_panMovementDistance > 0)
                {
                    _isPanMoving = true;
                }
            }
            else
            {
                _isPanMoving = false;
            }
        }

        void MovePan()
        {
            // For example, 30 degrees at 60 degrees per second lasts 0.5 s, so 0.25 s in gives 0.5
            // before the curve reshapes it.
            float percentageProgress = (Time.time - _panMovementStartTime) / _panMovementDuration;
            float smoothPercentage = panBehaviourCurve.Evaluate(Mathf.Clamp(percentageProgress, 0f, 1f));
            // Only Y varies, so the pivot's local X and Z rotation are written as zero.
            Vector3 resultVector3 = Vector3.Lerp(new Vector3(0, _panMovementStartPosition, 0), new Vector3(0, PanTargetPosition, 0), smoothPercentage);
            PanPivotTransform.localRotation = Quaternion.Euler(resultVector3);

            // The clamp makes the final frame sample the curve at 1, so the pivot lands on the
            // target if the curve ends at 1.
            if (percentageProgress >= 1f)
            {
                _isPanMoving = false;
            }
        }

        void StartTiltMovement()
        {
            if (TiltSpeed != 0f)
            {
                _tiltMovementStartTime = Time.time;
                _tiltMovementStartPosition = TiltPosition;
                _tiltMovementDistance = Mathf.Abs(TiltTargetPosition - TiltPosition);
                _tiltMovementDuration = _tiltMovementDistance / TiltSpeed;
                if (_tiltMovementDistance > 0)
                {
                    _isTiltMoving = true;
                }
            }
            else
            {
                _isTiltMoving = false;
            }
        }

        void MoveTilt()
        {
            float percentageProgress = (Time.time - _tiltMovementStartTime) / _tiltMovementDuration;
            float smoothPercentage = tiltBehaviourCurve.Evaluate(Mathf.Clamp(percentageProgress, 0f, 1f));
            // Subtracting 90 and TiltOffset undoes the reading in Update; only X varies, and Y and
            // Z are written as zero.
            Vector3 resultVector3 = Vector3.Lerp(new Vector3(_tiltMovementStartPosition - 90 - TiltOffset, 0, 0), new Vector3(TiltTargetPosition - 90 - TiltOffset, 0, 0), smoothPercentage);
            TiltPivotTransform.localRotation = Quaternion.Euler(resultVector3);

            if (percentageProgress >= 1f)
            {
                _isTiltMoving = false;
            }
        }

        private void Update()
        {
            float panEuler = PanPivotTransform.localRotation.eulerAngles.y;
            // Euler angles come back in [0, 360), so values above 180 become negative: 350 reads
            // as -10.
            if (panEuler > 180 && panEuler < 360)
            {
                PanPosition = panEuler - 360;
            }
            else
            {
                PanPosition = panEuler;
            }

            // With TiltOffset 0, a pivot X of 0 reads as 90 and 350 reads as 80.
            TiltPosition = ((TiltPivotTransform.localRotation.eulerAngles.x + 90) % 360) + TiltOffset;

            AdjustedTiltPosition = ((TiltPivotTransform.localRotation.eulerAngles.x + 180) % 360);
            AdjustedPanPosition = ((PanPivotTransform.localRotation.eulerAngles.y + 180) % 360);

            // The moves write the pivots after the readings above, so the position fields lag the
            // pivot by one frame.
            if (_isPanMoving)
            {
                MovePan();
            }

            if (_isTiltMoving)
            {
                MoveTilt();
            }
        }

        private void Start()
        {
            // A zero inspector speed means no initial move toward the start position.
            SetPanTargetPosition(PanSpeed, PanStartPosition);
            SetTiltTargetPosition(TiltSpeed, TiltStartPosition);
        }
    }
}

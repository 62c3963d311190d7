using System;
using UnityEngine;

namespace Braverex
{
    [Serializable]
    public abstract class ABraverexWheelController : MonoBehaviour
    {
        public float RPMMultiplier = 1f;

        public enum Wheel
        {
            LEFT = 0,
            RIGHT = 1
        }

        /**
        * Gets the Power of a given wheel.
        */
        public abstract float GetWheelCurrentPW(Wheel wheel);
        /**
        * Gets the angular velocity of a given wheel.
        */
        public abstract float GetWheelAngularVelocity(Wheel wheel);
        /**
        * Gets the rotation of a given wheel.
        */
        public abstract float GetWheelRotation(Wheel wheel);
        /**
        * Gets the current rotation in degrees of a given wheel.
        */
        public abstract float GetWheelCurrentRotationDegrees(Wheel wheel);

        /**
        * Sets the left and right wheel power.
        */
        public abstract void SetWheelsPW(int pwRight, int pwLeft);
        
        /**
        * Stops a given wheel.
        */
        public abstract void StopWheel(Wheel wheel);
        /**
        * Resets a given wheel encoder.
        */
        public abstract void ResetWheelEncoder(Wheel wheel);
        /**
        * Resets the error of a given wheel.
        */
        public abstract void ResetWheelError(Wheel wheel);

        /**
        * Calculates a PW given a target RPM.
        */
        public static float CalculatePWFromRPM(float braverexRPM, float rpmDeadZone, float rpmMultiplier)
        {
            // Example with multiplier 1: 60 RPM gives angularSpeed 6.2832. Dividing by π gives 2, and
            // multiplying by 28 gives 56 PW. The result is always rounded to a whole number.
            float angularSpeed = 0.10471976f * braverexRPM;
            int braverexPW = 0;
            // An RPM whose magnitude is at or under the dead zone gives 0 PW.
            if (braverexRPM != 0f && Math.Abs(braverexRPM) > rpmDeadZone)
            {
                if (angularSpeed > 0)
                {
                    braverexPW = Mathf.RoundToInt(28 * (angularSpeed / Mathf.PI) / rpmMultiplier);
                }
                else
                {
                    braverexPW = Mathf.RoundToInt(28 * (angularSpeed / Mathf.PI) / rpmMultiplier);
                }
            }
            return braverexPW;
        }

        /**
        * Calculates a RPM given a target PW.
        */
        public static float CalculateRPMFromPW(int braverexPW, float pwDeadZone, float rpmMultiplier)
        {
            float angularSpeed = 0f;
            if (braverexPW != 0 && Math.Abs(braverexPW) > pwDeadZone)
            {
                // This reverses CalculatePWFromRPM: 56 PW with multiplier 1 gives angularSpeed
                // 6.2832, which is 60 RPM. A PW whose magnitude is at or under the dead zone gives
                // 0 RPM.
                angularSpeed = braverexPW * 0.11219974f * rpmMultiplier;
            }
            float braverexRPM = 9.549296f * angularSpeed;
            return braverexRPM;
        }
    }
}

/*
 * Holds the per-wheel state used by the physics wheel controller: the collider reference, target
 * and measured speed in RPM and pulse width, slip and force readings, PID gains, terms and
 * previous input, and an integrated rotation count. The controller fills these fields; the methods
 * here only clear or read them.
 */
using System;
using NWH.WheelController3D;
using UnityEngine;

namespace Braverex
{
    [Serializable]
    public class WheelControl
    {
        public WheelController WheelController;

        public float TargetRPM;
        public float CurrentRPM;
        public int TargetBraverexPW;
        public float CurrentBraverexPW;
        public float CurrentMotorTorque;
        public float CurrentFSlip;
        public float CurrentSSlip;
        public float CurrentForce;
        public bool IsWheelStopped;

        public float MaxTorque;
        public float CurrentRotationDegrees;

        public float Kp;
        public float Ki;
        public float Kd;
        public float ProportionalError;
        public float IntegralError;
        public float DerivativeError;

        public float TotalRotations { get; set; }
        /// <summary>
        /// Marks whether LastInput holds a real previous RPM; while it is false, the derivative
        /// term is skipped.
        /// </summary>
        public bool LastInputSet;
        public float LastInput;

        public void ResetWheelEncoder()
        {
            CurrentRotationDegrees = 0;
            TotalRotations = 0;
        }

        public void ResetPID()
        {
            ProportionalError = 0;
            IntegralError = 0;
            DerivativeError = 0;
            LastInputSet = false;
            LastInput = 0;
        }
        
        public float GetRotation() //CurrentRotationDegrees
        {
            return CurrentRotationDegrees;
        }
        
        /// <summary>
        /// Returns the measured pulse-width value, the same as CurrentBraverexPW, not a speed in
        /// angular units.
        /// </summary>
        public float GetAngularVelocity()
        {
            return CurrentBraverexPW;
        }
        
        /// <summary>
        /// Clears both the encoder and the PID state, so the next PID pass starts with no integral
        /// and no derivative.
        /// </summary>
        public void Reset()
        {
            ResetWheelEncoder();
            ResetPID();
        }
    }
}

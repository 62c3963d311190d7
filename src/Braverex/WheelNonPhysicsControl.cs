/*
 * Per-wheel state for driving a robot without physics wheels: the visual and collider objects, the
 * wheel radius, speed in RPM and pulse width, an integrated rotation count and the last ground
 * contact. The methods only refresh the ground contact with a downward raycast, clear the encoder
 * or read stored values.
 */
using System;
using NWH.WheelController3D;
using UnityEngine;

namespace Braverex
{
    [Serializable]
    public class WheelNonPhysicsControl
    {
        public GameObject WheelVisual;
        public GameObject WheelNollider;
        public float WheelRadius;

        public float CurrentRPM;
        public int CurrentBraverexPW;
        public float CurrentRotationDegrees;
        public float TotalRotations { get; set; }

        public Vector3 GroundHitpoint;
        public Vector3 GroundNormal;
        public GameObject GroundObject;
        
        public void UpdateGroundPoint()
        {
            // The ray has no length limit; if nothing is below, the last ground contact is kept.
            if (!Physics.Raycast(WheelNollider.transform.position, -WheelNollider.transform.up, out var hit))
                return;
            // Point, normal and hit object are updated together, so all three always describe the
            // same contact.
            GroundHitpoint = hit.point;
            GroundNormal = hit.normal;
            GroundObject = hit.transform.gameObject;
        }
        
        public void ResetWheelEncoder()
        {
            CurrentRotationDegrees = 0;
            TotalRotations = 0;
        }
        
        public float GetRotation() //CurrentRotationDegrees
        {
            return CurrentRotationDegrees;
        }
        
        public float GetAngularVelocity()
        {
            // Returns the integer pulse-width value as a float, matching the physics wheel's
            // GetAngularVelocity.
            return CurrentBraverexPW;
        }
        
        /// <summary>
        /// There is no PID state on this wheel, so Reset clears only the encoder.
        /// </summary>
        public void Reset()
        {
            ResetWheelEncoder();
        }
    }
}

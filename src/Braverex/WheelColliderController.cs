/*
 * Drives a two-wheeled robot through physics wheel colliders. Callers set a target pulse-width
 * value per wheel. Each Update copies the shared gains and torque limit into both wheels, and,
 * when PID is enabled, runs a PID on measured RPM to set motor or brake torque and can freeze the
 * body while both wheels are stopped. It then refreshes each wheel's derived values: the target
 * converted to RPM, measured RPM converted back to pulse width, slip, force and an integrated
 * rotation count, which the getters read. Because UpdateWheelInfo runs after the PID, a new target
 * reaches the PID on the next frame.
 */
using System;
using NWH.WheelController3D;
using UnityEngine;

namespace Braverex
{
    public class WheelColliderController : ABraverexWheelController
    {
        // START PUBLIC_INSPECTOR
        public bool EnablePID;
        public bool FreezeWhenStopped;
        public float Kp;
        public float Ki;
        public float Kd;
        public float MaxTorque;

        public WheelControl LeftWheelControl;
        public WheelControl RightWheelControl;

        public Rigidbody BraverexBody;

        public float RPMDeadzone = 1f;
        public float PWDeadzone = 1f;
        public float RPMPIDCut = 5f;
        // END PUBLIC_INSPECTOR
        
        // START INIT
        void Start()
        {
            // The body starts frozen only when the FreezeWhenStopped branch will later unfreeze it;
            // with PID or that option off it starts free.
            BraverexBody.constraints = (EnablePID && FreezeWhenStopped) ? RigidbodyConstraints.FreezeAll : RigidbodyConstraints.None;
            // Gravity is on and the body is non-kinematic, so wheel torques and collisions move
            // it.
            BraverexBody.useGravity = true;
            BraverexBody.isKinematic = false;
            
            // Activates the parent object of the left wheel's controller; the right wheel's
            // objects are not touched here.
            LeftWheelControl.WheelController.transform.parent.gameObject.SetActive(true);
            
            // Both wheels start with a zero encoder and cleared PID state.
            LeftWheelControl.Reset();
            RightWheelControl.Reset();
        }
        // END INIT
        
        // START DATA
        void Update()
        {
            // Gains and the torque limit from the inspector are copied into each wheel every
            // frame, so runtime edits take effect at once and any per-wheel values are
            // overwritten.
            UpdatePIDValues(RightWheelControl);
            UpdatePIDValues(LeftWheelControl);
            
            if (EnablePID)
            {
                ApplyWheelPID(RightWheelControl);
                ApplyWheelPID(LeftWheelControl);

                // The body is locked in place only while both wheels report stopped; if either
                // wheel is moving, all constraints are released.
                if (FreezeWhenStopped)
                {
                    if (RightWheelControl.IsWheelStopped && LeftWheelControl.IsWheelStopped)
                    {
                        BraverexBody.constraints = RigidbodyConstraints.FreezeAll;    
                    }
                    else
                    {
                        BraverexBody.constraints = RigidbodyConstraints.None;    
                    }
                }
            }
            
            UpdateWheelInfo(RightWheelControl);
            UpdateWheelInfo(LeftWheelControl);
        }
        // END DATA

        // START API
        //API to change wheel speeds manually
        public override void SetWheelsPW(int rightWheelPW, int leftWheelPW)
        {
            // Only targets are stored here; they become RPM targets in UpdateWheelInfo and reach
            // the motors on the next PID pass.
            RightWheelControl.TargetBraverexPW = rightWheelPW;
            LeftWheelControl.TargetBraverexPW = leftWheelPW;
        }

        public override void StopWheel(Wheel wheel)
        {
            switch (wheel)
            {
                case Wheel.LEFT:
                    LeftWheelControl.TargetBraverexPW = 0;
                    break;
                case Wheel.RIGHT:
                    RightWheelControl.TargetBraverexPW = 0;
                    break;
            }
        }
        
        /// <summary>
        /// CurrentBraverexPW is derived from measured RPM, not the requested target.
        /// </summary>
        public override float GetWheelCurrentPW(Wheel wheel)
        {
            // A wheel value other than LEFT or RIGHT leaves the result at 0; the other getters and
            // reset methods below follow the same pattern.
            var result = 0f;
            switch (wheel)
            {
                case Wheel.LEFT:
                    result = LeftWheelControl.CurrentBraverexPW;
                    break;
                case Wheel.RIGHT:
                    result = RightWheelControl.CurrentBraverexPW;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the wheel's measured pulse-width value, because WheelControl.GetAngularVelocity
        /// returns CurrentBraverexPW.
        /// </summary>
        public override float GetWheelAngularVelocity(Wheel wheel)
        {
            var result = 0f;
            switch (wheel)
            {
                case Wheel.LEFT:
                    result = LeftWheelControl.GetAngularVelocity();
                    break;
                case Wheel.RIGHT:
                    result = RightWheelControl.GetAngularVelocity();
                    break;
            }

            return result;
        }
        
        public override float GetWheelRotation(Wheel wheel)
        {
            var result = 0f;
            switch (wheel)
            {
                case Wheel.LEFT:
                    result = LeftWheelControl.GetRotation();
                    break;
                case Wheel.RIGHT:
                    result = RightWheelControl.GetRotation();
                    break;
            }

            return result;
        }
        
        public override float GetWheelCurrentRotationDegrees(Wheel wheel)
        {
            var result = 0f;
            switch (wheel)
            {
                case Wheel.LEFT:
                    result = LeftWheelControl.CurrentRotationDegrees;
                    break;
                case Wheel.RIGHT:
                    result = RightWheelControl.CurrentRotationDegrees;
                    break;
            }

            return result;
        }
        
        /// <summary>
        /// Clears only the rotation count; PID state is cleared separately by ResetWheelError.
        /// </summary>
        public override void ResetWheelEncoder(Wheel wheel)
        {
            switch (wheel)
            {
                case Wheel.LEFT:
                    LeftWheelControl.ResetWheelEncoder();
                    break;
                case Wheel.RIGHT:
                    RightWheelControl.ResetWheelEncoder();
                    break;
            }
        }
        
        public override void ResetWheelError(Wheel wheel)
        {
            switch (wheel)
            {
                case Wheel.LEFT:
                    LeftWheelControl.ResetPID();
                    break;
                case Wheel.RIGHT:
                    RightWheelControl.ResetPID();
                    break;
            }
        }
        
        
        private void SetWheelMotorTorque(WheelControl wheel, float motorTorque)
        {
            wheel.WheelController.motorTorque = motorTorque;
        }
        
        private void SetWheelBrakeTorque(WheelControl wheel, float brakeTorque)
        {
            wheel.WheelController.brakeTorque = brakeTorque;
        }
        
        private void ApplyWheelPID(WheelControl wheel)
        {
            // The value being controlled is the collider's measured RPM, not the target.
            var currentValue = wheel.WheelController.rpm;
            var error = wheel.TargetRPM - currentValue;

            var deltaError = 0f;
            // On the first pass after a reset there is no previous input, so the derivative term
            // is zero instead of jumping from 0.
            if (wheel.LastInputSet)
            {
                deltaError = currentValue - wheel.LastInput; //This way will disable Derivative when Target changes
            }
            
            wheel.ProportionalError = wheel.Kp * error;
            
            // Uses the frame time, since it runs in Update.
            wheel.IntegralError += wheel.Ki * error * Time.deltaTime;
            wheel.IntegralError = Mathf.Clamp(wheel.IntegralError, -1.0f * wheel.MaxTorque, wheel.MaxTorque); //Integral i-windup
            
            // The derivative acts on the measurement and is negated, so rising RPM produces
            // negative torque. For example, Kd 0.1 with RPM up by 2 over a 0.02 s frame gives -10.
            wheel.DerivativeError = -1.0f * wheel.Kd * deltaError / Time.deltaTime;
            
            var motorTorque = wheel.ProportionalError + wheel.IntegralError + wheel.DerivativeError;
            // Example: with Kp 2, Ki 0 and Kd 0, a target of 100 and a measured 60 give a torque
            // of 80, clamped to MaxTorque if that is smaller.
            motorTorque = Mathf.Clamp(motorTorque, -1.0f * wheel.MaxTorque, wheel.MaxTorque);

            wheel.LastInput = currentValue;
            if (!wheel.LastInputSet)
            {
                wheel.LastInputSet = true;
            }
            
            // When the target is 0 and the wheel is within RPMPIDCut RPM of standstill, the PID
            // output is dropped and a brake of twice MaxTorque holds the wheel; otherwise the
            // brake is released and the PID torque is applied. For example, target 0, measured 3
            // and a cut of 5 apply the brake.
            if (wheel.TargetRPM == 0 && Math.Abs(wheel.TargetRPM - currentValue) <= RPMPIDCut)
            {
                SetWheelMotorTorque(wheel, 0);
                SetWheelBrakeTorque(wheel, MaxTorque*2f);
                wheel.IsWheelStopped = true;
            }
            else
            {
                SetWheelBrakeTorque(wheel, 0);
                SetWheelMotorTorque(wheel, motorTorque);
                wheel.IsWheelStopped = false;
            }
        }

        public void UpdatePIDValues(WheelControl wheel)
        {
            wheel.Kp = Kp;
            wheel.Ki = Ki;
            wheel.Kd = Kd;
            wheel.MaxTorque = MaxTorque;
        }

        public void UpdateWheelInfo(WheelControl wheel)
        {
            // The target pulse width becomes a target RPM through the base-class conversion with
            // PWDeadzone. Measured RPM is converted back with RPMDeadzone to give
            // CurrentBraverexPW.
            wheel.TargetRPM = ABraverexWheelController.CalculateRPMFromPW(wheel.TargetBraverexPW, PWDeadzone, RPMMultiplier);
            wheel.CurrentRPM = wheel.WheelController.rpm;
            wheel.CurrentMotorTorque = wheel.WheelController.motorTorque;
            wheel.CurrentBraverexPW = ABraverexWheelController.CalculatePWFromRPM(wheel.CurrentRPM, RPMDeadzone, RPMMultiplier);

            // Slip and force keep their last values while the wheel has no ground contact.
            if (wheel.WheelController.GetGroundHit(out NWH.WheelController3D.WheelHit wheelHit))
            {
                wheel.CurrentFSlip = wheelHit.forwardSlip;
                wheel.CurrentSSlip = wheelHit.sidewaysSlip;
                wheel.CurrentForce = wheelHit.force;
            }

            // Rotation checker
            
            var rotationsPerSecond = 0f;
            // RPM inside the deadzone counts as no rotation, so slight creep does not add to the
            // encoder.
            if (wheel.WheelController.rpm != 0 && Mathf.Abs(wheel.WheelController.rpm) > RPMDeadzone)
            {
            	rotationsPerSecond = wheel.WheelController.rpm / 60f;
            }

            // Integrates revolutions over the frame time. For example, 120 RPM is 2 revolutions
            // per second, so a 0.02 s frame adds 0.04 revolutions, or 14.4 degrees.
            wheel.TotalRotations += rotationsPerSecond * Time.deltaTime;
            wheel.CurrentRotationDegrees = wheel.TotalRotations * 360.0f;
        }
        // END DATA
    }


}

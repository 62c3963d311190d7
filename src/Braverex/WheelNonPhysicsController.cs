/*
 * Moves the robot body without wheel physics. Each FixedUpdate turns each wheel's commanded PW
 * into RPM, then rotates the transform around a computed orbit point when the two PWs differ, or
 * translates it forward when they are equal. It then spins the wheel visuals and advances their
 * rotation counters. The Rigidbody has gravity turned off and is frozen while the PW sum is zero,
 * so position and heading come only from these transform changes. AGVRob works with it through the
 * ABraverexWheelController overrides at the end, which read and write the PW and rotation fields
 * of the two wheel objects.
 */
using UnityEngine;

namespace Braverex
{
    public class WheelNonPhysicsController : ABraverexWheelController
    {
        public bool GroundHug = false;
        public WheelNonPhysicsControl LeftWheel;
        public WheelNonPhysicsControl RightWheel;
        public GameObject WheelBodyExtension;
        public GameObject BodySliderObject;
        Vector3 SliderGroundNormal;
        Vector3 SliderHitPoint;
        /// <summary>
        /// Multiplies the computed orbit angular speed: 1 leaves it unchanged and 0.5 halves every
        /// turn rate.
        /// </summary>
        public float RealisticTurnFactor = 1.0f;
        public Vector3 OrbitPoint;
        public float OrbitDistance;
        public float OrbitAngularSpeed;
        /// <summary>
        /// Overwritten in Start with the measured distance between the two wheel colliders, so the
        /// 4.0 default matters only before Start.
        /// </summary>
        public float WheelDistance = 4.0f;
        /// <summary>
        /// Height kept above the ground hit points for the body when GroundHug is on, and used for
        /// the orbit point's height.
        /// </summary>
        public float VehicleHeight = 1.0f;
        public float AdvanceLinearSpeed;
        public Rigidbody BraverexBody; 

        void Start()
        {
            this.WheelDistance = Vector3.Distance(this.LeftWheel.WheelNollider.transform.position, this.RightWheel.WheelNollider.transform.position);
            // Evitar movimiento hasta que se den las condiciones de ausencia de gravedad.
            this.BraverexBody.constraints = RigidbodyConstraints.FreezeAll;
            // With gravity off and constraints free, the body moves only through the transform
            // changes in FixedUpdate. The wheel parent and body extension objects are then
            // activated and both wheels reset.
            this.BraverexBody.useGravity = false;
            this.BraverexBody.isKinematic = false;
            this.BraverexBody.constraints = RigidbodyConstraints.None;


            this.LeftWheel.WheelNollider.transform.parent.gameObject.SetActive(true);
            WheelBodyExtension.SetActive(true);
            this.LeftWheel.Reset();
            this.RightWheel.Reset();
        }

        /// <summary>
        /// Recomputes OrbitPoint before drawing, so drawing in the editor also writes that field.
        /// </summary>
        void OnDrawGizmos()
        {
            this.UpdateOrbitPoint();
            Gizmos.color = Color.red;
            Gizmos.DrawSphere(this.OrbitPoint, 0.1f);

            Gizmos.color = Color.yellow;
            Gizmos.DrawWireSphere(this.LeftWheel.WheelNollider.transform.position, this.LeftWheel.WheelRadius);
            Gizmos.DrawWireSphere(this.RightWheel.WheelNollider.transform.position, this.RightWheel.WheelRadius);

            Gizmos.color = Color.blue;
            Gizmos.DrawRay(this.transform.position, this.transform.forward);

            Gizmos.color = Color.green;
            Gizmos.DrawRay(this.transform.position, this.transform.up);

        }
        void FixedUpdate()
        {

            this.UpdateWheelInfo(this.LeftWheel);
            this.UpdateWheelInfo(this.RightWheel);
            this.UpdateOrbitPoint();
            this.UpdateOrbitAngularSpeed();

            // A zero sum also occurs with equal and opposite PW, for example +50 and -50. The
            // transform turn below still runs in that case, because it does not go through the
            // Rigidbody.
            if (LeftWheel.CurrentBraverexPW + RightWheel.CurrentBraverexPW == 0)
            {
                this.BraverexBody.constraints = RigidbodyConstraints.FreezeAll;
            }
            else
            {
                this.BraverexBody.constraints = RigidbodyConstraints.None;
            }

            if (this.GroundHug)
            {
                this.LeftWheel.UpdateGroundPoint();
                this.RightWheel.UpdateGroundPoint();
                RaycastHit GroundHit;
                Physics.Raycast(this.BodySliderObject.transform.position, -this.BodySliderObject.transform.up, out GroundHit);
                Vector3 GroundHitPoint = GroundHit.point;
                Vector3 GroundNormal = GroundHit.normal;
                
                Vector3 LerpedNormals = (this.LeftWheel.GroundNormal + this.RightWheel.GroundNormal + GroundNormal).normalized;
                // Height is the mean y of the three ground hits, and the body is placed
                // VehicleHeight above it.
                float MiddleHight = (this.LeftWheel.GroundHitpoint.y + this.RightWheel.GroundHitpoint.y + GroundHitPoint.y) / 3.0f;
                // LookRotation aims forward along the averaged normal, with up set to the old
                // backward direction. The extra 90 degrees about x then swings local up onto the
                // normal and local forward back onto the old heading, so the body tilts to the
                // ground without turning.
                Quaternion UpToNormalRotation = Quaternion.LookRotation(LerpedNormals, - transform.forward);
                Quaternion AdditionalCorrection = Quaternion.Euler(90, 0, 0);
                Quaternion FinalRotation = UpToNormalRotation * AdditionalCorrection;
                transform.rotation = FinalRotation;
                transform.position = new Vector3(this.transform.position.x, MiddleHight + this.VehicleHeight, this.transform.position.z);
            }
           
            // Exactly one of the next two branches runs. Unequal PW turns the body around
            // OrbitPoint; equal PW drives it straight at the left wheel's speed.
            if (LeftWheel.CurrentBraverexPW != RightWheel.CurrentBraverexPW)
            {
                this.transform.RotateAround(this.OrbitPoint, transform.up, this.OrbitAngularSpeed * Time.deltaTime);
            }
            
            if (LeftWheel.CurrentBraverexPW == RightWheel.CurrentBraverexPW)
            {
                this.AdvanceLinearSpeed = CalculateSpeedFromRPM(this.LeftWheel.CurrentRPM, this.LeftWheel.WheelRadius);
                this.transform.Translate(transform.forward * this.AdvanceLinearSpeed * Time.deltaTime, Space.World);
            }
            

            this.SpinWheel(this.LeftWheel);
            this.SpinWheel(this.RightWheel);
        }

        private void UpdateOrbitPoint()
        {
            float VirtualWheelDistance = Vector3.Distance(this.LeftWheel.WheelNollider.transform.position, this.RightWheel.WheelNollider.transform.position);
            Vector3 OrbitPointNonAligned = Vector3.Lerp(this.LeftWheel.WheelNollider.transform.position, this.RightWheel.WheelNollider.transform.position, 0.5f);

            RaycastHit OrbitPointPlaneDetection;
            Physics.Raycast(OrbitPointNonAligned, -Vector3.up, out OrbitPointPlaneDetection);
            Vector3 OrbitPointHit = OrbitPointPlaneDetection.point;
            Vector3 OrbitPointNormal = OrbitPointPlaneDetection.normal;

            // Turning radius is d/2 * (R + L) / (R - L), measured from the wheel midpoint. With d
            // = 4, left at 30 RPM and right at 10 RPM, this gives 2 * 40 / -20 = -4, so the point
            // moves 4 units to the body's right, the slower wheel's side. With equal RPMs the
            // division gives infinity or NaN, so the radius is applied only when they differ.
            float Radius = VirtualWheelDistance / 2 * (this.RightWheel.CurrentRPM + this.LeftWheel.CurrentRPM) / (this.RightWheel.CurrentRPM - this.LeftWheel.CurrentRPM);

            if (this.LeftWheel.CurrentRPM != this.RightWheel.CurrentRPM)
            {
                OrbitPointNonAligned -= this.transform.right * Radius;
                // The y comes from the ground hit below the midpoint plus the normal's y share of
                // VehicleHeight.
                OrbitPointNonAligned.y = OrbitPointHit.y + (this.VehicleHeight * OrbitPointNormal).y;
            }
            
            this.OrbitPoint = OrbitPointNonAligned;
            
        }

        /// <summary>
        /// PW is rounded to an int before CalculateRPMFromPW converts it with the inherited
        /// RPMMultiplier.
        /// </summary>
        void UpdateWheelInfo(WheelNonPhysicsControl wheel)
        {
            // Convertir a RPM
            wheel.CurrentRPM = CalculateRPMFromPW(Mathf.RoundToInt(wheel.CurrentBraverexPW), 0f, this.RPMMultiplier);
        }

        void SpinWheel(WheelNonPhysicsControl wheel)
        {

            // TotalRotations grows by RPM / 60 * dt each step, and CurrentRotationDegrees is that
            // running total times 360, never wrapped. At 60 RPM and a 0.02 s step this adds 0.02
            // rotations, or 7.2 degrees. Reverse RPM lowers the total, and AGVRob's angle-limited
            // moves read this value.
            float rotationsPerSecond = wheel.CurrentRPM / 60.0f;
            // Calculate total rotations
            wheel.TotalRotations = wheel.TotalRotations + rotationsPerSecond * Time.deltaTime;

            float rotatingAngle = rotationsPerSecond * 360f * Time.deltaTime;

            wheel.CurrentRotationDegrees = wheel.TotalRotations * 360.0f;

            wheel.WheelVisual.transform.Rotate(new Vector3(rotatingAngle, 0.0f, 0.0f), Space.Self);
        }
        /// <summary>
        /// Linear speed equals radius * RPM * 2π / 60, so 60 RPM on a wheel of radius 0.5 gives
        /// about 3.14 units per second.
        /// </summary>
        public static float CalculateSpeedFromRPM(float braverexRPM, float wheelRadius)
        {
            float angularSpeed = braverexRPM * 2 * Mathf.PI / 60.0f;
            return wheelRadius * angularSpeed;
        }
        /// <summary>
        /// Only the left wheel's radius is used. With radius 1, the left wheel 60 RPM faster than
        /// the right and WheelDistance 4, the rate is 2π * 1 * 60 / 60 / 4 = π/2 rad/s, or 90
        /// degrees per second. Positive values turn the body to its right in RotateAround.
        /// </summary>
        public void UpdateOrbitAngularSpeed()
        {
            float leftWheelRPM = this.LeftWheel.CurrentRPM;
            float rightWheelRPM = this.RightWheel.CurrentRPM;

            // Calculating the difference of the speed of the wheels; the sign of the result
            // depends on this order.
            float diferencialRPM = (leftWheelRPM - rightWheelRPM);

            // Calculating the angular velocity in degrees per second
            float ultimateAngularSpeed = 2 * Mathf.PI * LeftWheel.WheelRadius * diferencialRPM / 60 / this.WheelDistance * 180 / Mathf.PI;
            // Result in degrees per second. The difference is divided by WheelDistance once, so
            // the turn rate falls in inverse proportion to the wheel spacing.
            ultimateAngularSpeed = ultimateAngularSpeed * RealisticTurnFactor;
            this.OrbitAngularSpeed = ultimateAngularSpeed;

        }
        /// <summary>
        /// Returns the commanded PW, the same value as GetWheelCurrentPW, not a measured speed. Any
        /// other Wheel value gives 0.
        /// </summary>
        public override float GetWheelAngularVelocity(Wheel wheel)
        {
            if (wheel == Wheel.RIGHT) { return (RightWheel.CurrentBraverexPW); }
            else if (wheel == Wheel.LEFT) { return (LeftWheel.CurrentBraverexPW); }
            else { return 0; }
        }

        public override float GetWheelCurrentPW(Wheel wheel)
        {
            if (wheel == Wheel.RIGHT) { return (RightWheel.CurrentBraverexPW); }
            else if (wheel == Wheel.LEFT) { return (LeftWheel.CurrentBraverexPW); }
            else { return 0; }
        }

        public override float GetWheelCurrentRotationDegrees(Wheel wheel)
        {
            if (wheel == Wheel.RIGHT) { return (RightWheel.CurrentRotationDegrees); }
            else if (wheel == Wheel.LEFT) { return (LeftWheel.CurrentRotationDegrees); }
            else { return 0; }
        }

        /// <summary>
        /// Returns the same value as GetWheelCurrentRotationDegrees: the unwrapped degree counter
        /// kept by SpinWheel.
        /// </summary>
        public override float GetWheelRotation(Wheel wheel)
        {
            if (wheel == Wheel.RIGHT) { return (RightWheel.CurrentRotationDegrees); }
            else if (wheel == Wheel.LEFT) { return (LeftWheel.CurrentRotationDegrees); }
            else { return 0; }
        }

        /// <summary>
        /// Each call resets one wheel only, so AGVRob calls it once for LEFT and once for RIGHT.
        /// </summary>
        public override void ResetWheelEncoder(Wheel wheel)
        {
            if (wheel == Wheel.RIGHT) { RightWheel.ResetWheelEncoder(); }
            if (wheel == Wheel.LEFT) { LeftWheel.ResetWheelEncoder(); }
        }

        public override void ResetWheelError(Wheel wheel)
        {

        }

        /// <summary>
        /// Right comes first in the parameters. Values are stored as given, with no clamp, and take
        /// effect from the next FixedUpdate.
        /// </summary>
        public override void SetWheelsPW(int pwRight, int pwLeft)
        {
            RightWheel.CurrentBraverexPW = pwRight;
            LeftWheel.CurrentBraverexPW = pwLeft;
        }

        /// <summary>
        /// Only the PW is zeroed; the rotation counters keep their totals.
        /// </summary>
        public override void StopWheel(Wheel wheel)
        {
            if (wheel == Wheel.RIGHT) { RightWheel.CurrentBraverexPW = 0; }
            if (wheel == Wheel.LEFT) { LeftWheel.CurrentBraverexPW = 0; }
        }
    }

}

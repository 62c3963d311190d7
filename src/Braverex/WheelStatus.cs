/*
 * Holds one wheel's commanded speed plus a moving flag. DefaultRob sets both together, with moving
 * false only for a target of exactly 0, and fires the status to wheel listeners after each move or
 * stop.
 */
namespace Braverex
{
    public class WheelStatus : RobDeviceStatus<WheelStatus.WheelStatusId>
    {
        private float targetAngularVelocity;
        private bool isMoving;

        public WheelStatus(WheelStatusId id) : base(id)
        {
        }

        public float GetTargetAngularVelocity()
        {
            return targetAngularVelocity;
        }

        public void SetTargetAngularVelocity(float angularVelocity)
        {
            targetAngularVelocity = angularVelocity;
        }

        public bool IsMoving()
        {
            return isMoving;
        }

        public void SetIsMoving(bool isMoving)
        {
            this.isMoving = isMoving;
        }

        public enum WheelStatusId
        {
            Left,
            Right
        }
    }
}

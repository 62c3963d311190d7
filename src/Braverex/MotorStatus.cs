/*
 * Snapshot of one motor: an angle, an angular velocity and a voltage, plus the id and timestamp
 * from RobDeviceStatus. DefaultRob keeps four instances, one per MotorStatusId, and rewrites them
 * every physics step. For Pan and Tilt the angle holds the rounded position and the velocity is 0;
 * for Left and Right they hold the wheel rotation and angular velocity. Voltage is set to 0 for
 * all four.
 */
using System.Text;

namespace Braverex
{
    public class MotorStatus : RobDeviceStatus<MotorStatus.MotorStatusId>
    {
        private float _angularVelocity;
        private float _variationAngle;
        private float _voltage;

        public MotorStatus(MotorStatusId id) : base(id)
        {
        }

        public float GetAngularVelocity()
        {
            return _angularVelocity;
        }

        public float GetVariationAngle()
        {
            return _variationAngle;
        }

        public float GetVoltage()
        {
            return _voltage;
        }

        public void SetAngularVelocity(float angularVelocity)
        {
            _angularVelocity = angularVelocity;
        }

        public void SetVariationAngle(float variationAngle)
        {
            _variationAngle = variationAngle;
        }

        public void SetVoltage(float voltage)
        {
            _voltage = voltage;
        }

        /// <summary>
        /// Prints the id, the timestamp and the three values, in that order.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("MotorStatus [getId()=");
            builder.Append(GetId());
            builder.Append(", getLastUpdate()=");
            builder.Append(GetLastUpdate());
            builder.Append(", angularVelocity=");
            builder.Append(_angularVelocity);
            builder.Append(", variationAngle=");
            builder.Append(_variationAngle);
            builder.Append(", voltage=");
            builder.Append(_voltage);
            builder.Append("]");
            return builder.ToString();
        }

        public enum MotorStatusId
        {
            Pan,
            Tilt,
            Left,
            Right
        }
    }
}

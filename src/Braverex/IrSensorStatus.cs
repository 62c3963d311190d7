/*
 * Holds the latest reading for one IR sensor. DefaultRob creates one per IRSensorStatusId value,
 * and each physics step copies the i-th child VirtualIRSensor's intensity into the i-th instance,
 * so the enum order decides which sensor each id stands for.
 */
namespace Braverex
{
    public class IRSensorStatus : RobDeviceStatus<IRSensorStatus.IRSensorStatusId>
    {
        private int _distance;

        public IRSensorStatus(IRSensorStatusId id) : base(id)
        {
        }

        public int GetDistance()
        {
            return _distance;
        }

        public void SetDistance(int distance)
        {
            _distance = distance;
        }

        public enum IRSensorStatusId
        {
            IRSensorFrontLeftLeft,
            IRSensorFrontLeft,
            IRSensorFrontCenter,
            IRSensorFrontRight,
            IRSensorFrontRightRight,
            IRSensorRearLeft,
            IRSensorRearCenter,
            IRSensorRearRight
        }
    }
}

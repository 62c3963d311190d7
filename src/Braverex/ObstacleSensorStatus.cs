/*
 * Holds a distance as a short for one of four obstacle ids. DefaultRob creates one instance per id
 * at start and hands out copies of the list, and the distance stays 0 until SetDistance is called.
 * ToString prints, for example, "ObstacleSensorStatus [getId()=Obstable1, getLastUpdate()=...,
 * distance=0]".
 */
using System.Text;

namespace Braverex
{
    public class ObstacleSensorStatus : RobDeviceStatus<ObstacleSensorStatus.ObstacleSensorStatusId>
    {
        private short _distance;

        public ObstacleSensorStatus(ObstacleSensorStatusId id) : base(id)
        {
        }

        public short GetDistance()
        {
            return _distance;
        }

        public void SetDistance(short distance)
        {
            _distance = distance;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("ObstacleSensorStatus [getId()=");
            builder.Append(GetId());
            builder.Append(", getLastUpdate()=");
            builder.Append(GetLastUpdate());
            builder.Append(", distance=");
            builder.Append(_distance);
            builder.Append("]");
            return builder.ToString();
        }

        public enum ObstacleSensorStatusId
        {
            Obstable1,
            Obstable2,
            Obstable3,
            Obstable4
        }
    }
}

/*
 * Holds a fall flag for one id. DefaultRob creates one instance per FallStatusId value, and
 * RemoteRobStatusListener turns each one into an id/flag pair. ToString gives, for example,
 * "FallStatus [getId()=Fall1, getLastUpdate()=..., fall=False]".
 */
using System.Text;

namespace Braverex
{
    public class FallStatus : RobDeviceStatus<FallStatus.FallStatusId>
    {
        /// <summary>
        /// False until SetFall is called.
        /// </summary>
        private bool _fall;

        public FallStatus(FallStatusId id) : base(id)
        {
        }

        public bool ThereIsFall()
        {
            return _fall;
        }

        public void SetFall(bool fall)
        {
            _fall = fall;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("FallStatus [getId()=");
            builder.Append(GetId());
            builder.Append(", getLastUpdate()=");
            builder.Append(GetLastUpdate());
            builder.Append(", fall=");
            builder.Append(_fall);
            builder.Append("]");
            return builder.ToString();
        }

        public enum FallStatusId
        {
            Fall1,
            Fall2,
            Fall3,
            Fall4
        }
    }
}

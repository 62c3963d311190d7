/*
 * Holds a gap flag for one id. DefaultRob keeps one instance per GapStatusId value and hands them
 * out in copied lists, and listeners receive them as HashSets. ToString prints, for example,
 * "GapStatus [getId()=Gap2, getLastUpdate()=..., gap=True]".
 */
using System.Text;

namespace Braverex
{
    public class GapStatus : RobDeviceStatus<GapStatus.GapStatusId>
    {
        /// <summary>
        /// False until SetGap is called.
        /// </summary>
        private bool _gap;

        public GapStatus(GapStatusId id) : base(id)
        {
        }

        public bool ThereIsGap()
        {
            return _gap;
        }

        public void SetGap(bool gap)
        {
            _gap = gap;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("GapStatus [getId()=");
            builder.Append(GetId());
            builder.Append(", getLastUpdate()=");
            builder.Append(GetLastUpdate());
            builder.Append(", gap=");
            builder.Append(_gap);
            builder.Append("]");
            return builder.ToString();
        }

        public enum GapStatusId
        {
            Gap1,
            Gap2,
            Gap3,
            Gap4
        }
    }
}

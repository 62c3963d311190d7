/*
 * Splits a 16-bit StopWarningType into its low byte, the warning type, and its high byte, the
 * details: 0x0203 gives type 0x03 and details 0x02.
 */
namespace Braverex
{
    public class StopWarningTypeUtils
    {
        public static byte GetWarningType(StopWarningType stopWarning)
        {
            //stopWarning & 0xFF
            return (byte)((ushort)stopWarning);
        }

        public static byte GetWarningDetails(StopWarningType stopWarning)
        {
            //(stopWarning>>8) & 0xFF
            return (byte)((int)((ushort)stopWarning) >> 8);
        }
    }
}

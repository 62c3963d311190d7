/*
 * Holds one LED's colour as three ints in r, g, b order, zero until SetColor is called. GetColor
 * returns the stored array itself, so writing into the result changes this status.
 */
using UnityEngine;

namespace Braverex
{
    public class LedStatus : RobDeviceStatus<LedStatus.LedStatusId>
    {
        private int[] _color;

        public LedStatus(LedStatusId id) : base(id)
        {
            this._color = new int[3];
        }

        public void SetColor(int r, int g, int b)
        {
            _color[0] = r;
            _color[1] = g;
            _color[2] = b;
        }

        public int[] GetColor()
        {
            return _color;
        }

        public enum LedStatusId
        {
            LedFrontC,
            LedFrontL,
            LedFrontLL,
            LedFrontR,
            LedFrontRR,
            LedBackL,
            LedBackR
        }
    }
}

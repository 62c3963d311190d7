/*
 * Converts a six-step slider position into a battery duration in minutes and a short label. It
 * also converts minutes back to the index of the first step at or above them.
 */
using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class BatteryDurationDisplayValue : MonoBehaviour
    {
        private Text _timeDisplayText;

        /// <summary>
        /// Minutes for each slider step, at indexes 0 to 5.
        /// </summary>
        private static readonly int[] _timeSteps = { 10, 30, 60, 120, 180, 240 };
        private void Start()
        {
            _timeDisplayText = GetComponent<Text>();
        }

        public static int GetBatteryMinutes(float value)
        {
            return _timeSteps[Mathf.RoundToInt(value)];
        }

        public static int GetBatteryMinutesIndex(int batteryValue)
        {
            int index = -1;
            // Returns the first step that is at least batteryValue, so 45 gives 2 (60). Anything
            // over 240 ends on the last index, 5.
            foreach (var step in _timeSteps)
            {
                index += 1;
                if(batteryValue <= step)
                {
                    break;
                }
            }
            return index;
        }

        public static string GetTextValue(float value)
        {
            string time = "0m";

            int x = _timeSteps[Mathf.RoundToInt(value)];

            // Under an hour the label shows minutes, such as "30m". Otherwise it shows whole hours
            // by integer division, so 120 gives "2h" and 60 gives "1h".
            if (x< 60)
            {
                time = x.ToString() + "m";
            }
            else
            {
                time = (x/60).ToString() + "h";
            }

            return time;
        }

        public void TextUpdate(float value)
        {
            // Needs Start to have fetched the Text first.
            _timeDisplayText.text = GetTextValue(value);
        }
    }
}

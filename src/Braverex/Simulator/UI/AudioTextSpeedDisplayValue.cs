/*
 * Maps a three-step slider position (0 to 2) to an audio speed value and a localized label, and
 * maps a speed value back to a slider index. The helpers share two parallel arrays: index i of
 * _audioMessages labels index i of _audioSteps. TextUpdate writes the label into the Text fetched
 * in Start.
 */
using UnityEngine;
using UnityEngine.Localization.Settings;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class AudioTextSpeedDisplayValue : MonoBehaviour
    {
        private Text _audioSpeedDisplayText;
        /// <summary>
        /// Keys into the "BraverexSimOptions" string table, in the same order as _audioSteps.
        /// </summary>
        private static readonly string[] _audioMessages = { "status-freq-slow-value",
            "status-freq-mid-value",
            "status-freq-fast-value"};
        /// <summary>
        /// Values shrink as the index grows, so a higher slider step gives a smaller value.
        /// </summary>
        private static readonly float[] _audioSteps = { 0.15f, 0.08f, 0.05f };

        private void Start()
        {
            _audioSpeedDisplayText = GetComponent<Text>();
        }
        public static float GetAudioSpeed(float value)
        {
            // The value is rounded first, so 0.6 reads index 1 (0.08). It must round to 0..2, or
            // the array index is out of range.
            return _audioSteps[Mathf.RoundToInt(value)];
        }

        public static int GetAudioSpeedIndex(float speedValue)
        {
            int index = -1;
            // Scans from the smallest step upward and stops at the first step not below
            // speedValue. For example, 0.06 fails 0.05 and stops at 0.08, index 1. Any value above
            // 0.15 ends on index 0.
            for (int i= _audioSteps.Length-1; i>=0; i--)
            {
                index = i;
                float step = _audioSteps[i];
                if(speedValue<= step)
                {
                    break;
                }
            }
            return index;
        }

        public static string GetAudioSpeedTextValue(float value)
        {
            string messageKey = _audioMessages[Mathf.RoundToInt(value)];
            return LocalizationSettings.StringDatabase.GetLocalizedString("BraverexSimOptions", messageKey);
        }
        public void TextUpdate(float value)
        {
            _audioSpeedDisplayText.text = GetAudioSpeedTextValue(value);
        }
        
    }
}

using UnityEngine;
using UnityEngine.Localization;
using UnityEngine.Localization.Settings;
using UnityEngine.Localization.Tables;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class MessageFrequencyDisplayValue : MonoBehaviour
    {
        /// <summary>
        /// Localization keys in the BraverexSimOptions table, indexed by the rounded value, so only
        /// values that round to 0 through 4 are valid.
        /// </summary>
        private static string[] _freqMessages = {
            "status-freq-slow-value",
            "status-freq-mid-value",
            "status-freq-fast-value",
            "status-freq-max-value",
            "status-freq-unlimited-value"
        };

        private Text _messageFrequencyDisplayText;
    
        void Start()
        {
            _messageFrequencyDisplayText = GetComponent<Text>();
        }
    
    
        /// <summary>
        /// Rounds to the nearest whole number, and Unity rounds halves to even. For example, 2.5
        /// gives 2 and 2.6 gives 3.
        /// </summary>
        public static int GetFrequencyValue(float value)
        {
            return Mathf.RoundToInt(value);
        }
    
        public static string GetFrequencyTextValue(float value)
        {
            // For example, 2.6 rounds to 3 and selects "status-freq-max-value", whose localized
            // text is returned.
            var freq = _freqMessages[Mathf.RoundToInt(value)];
            return LocalizationSettings.StringDatabase.GetLocalizedString((TableReference)"BraverexSimOptions",
                freq);
        }

        /// <summary>
        /// Depends on Start having cached the Text component on this GameObject.
        /// </summary>
        public void TextUpdate(float value)
        {
            _messageFrequencyDisplayText.text = GetFrequencyTextValue(value);
        }
    }
}

using System;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>
    /// Serializable so that the validator can be assigned and saved as an asset reference on an
    /// input field.
    /// </summary>
    [System.Serializable]
    public class TMP_DigitValidator : TMP_InputValidator
    {
        // Custom text input validation routine that allows only digits from 0 to 9.
        public override char Validate(ref string text, ref int pos, char ch)
        {
            // Only the ASCII digits pass this check. Other Unicode decimal digits, signs and
            // separators are rejected.
            if (ch >= '0' && ch <= '9')
            {
                // The validator appends the character itself, so the caller must not append it
                // again. Otherwise every digit would appear twice.
                text += ch.ToString();
                // The caret advances by one to match the single character appended.
                pos += 1;
                return ch;
            }

            // Returning the zero character rejects the input and leaves the text and position
            // unchanged.
            return (char)0;
        }
    }
}

// Stand-in for Unity's ColorUtility (HTML colour strings).
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public static class ColorUtility
    {
        private static readonly Dictionary<string, string> Named = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "red", "ff0000" }, { "cyan", "00ffff" }, { "blue", "0000ff" }, { "darkblue", "0000a0" },
            { "lightblue", "add8e6" }, { "purple", "800080" }, { "yellow", "ffff00" }, { "lime", "00ff00" },
            { "fuchsia", "ff00ff" }, { "white", "ffffff" }, { "silver", "c0c0c0" }, { "grey", "808080" },
            { "black", "000000" }, { "orange", "ffa500" }, { "brown", "a52a2a" }, { "maroon", "800000" },
            { "green", "008000" }, { "olive", "808000" }, { "navy", "000080" }, { "teal", "008080" },
            { "aqua", "00ffff" }, { "magenta", "ff00ff" }
        };

        // Accepts #RGB, #RGBA, #RRGGBB, #RRGGBBAA and the HTML colour names Unity knows.
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = default;
            if (string.IsNullOrEmpty(htmlString))
            {
                return false;
            }
            string hex;
            if (htmlString[0] == '#')
            {
                hex = htmlString.Substring(1);
            }
            else if (!Named.TryGetValue(htmlString, out hex))
            {
                return false;
            }
            if (hex.Length == 3 || hex.Length == 4)
            {
                string longHex = "";
                foreach (char ch in hex)
                {
                    longHex += new string(ch, 2);
                }
                hex = longHex;
            }
            if (hex.Length != 6 && hex.Length != 8)
            {
                return false;
            }
            if (!uint.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out uint value))
            {
                return false;
            }
            if (hex.Length == 6)
            {
                value = (value << 8) | 0xff;
            }
            color = new Color32((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
            return true;
        }
    }
}

/*
 * Maps a six-step slider position to a camera stream frame rate and an "Nfps" label. It also maps
 * a rate back to the index of the first step at or above it.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class CameraStreamFPSDisplayValue : MonoBehaviour
    {
        private Text _fpsDisplayText;

        private static readonly int[] _fpsSteps = { 5, 10, 12, 24, 30, 60 };
        private void Start()
        {
            _fpsDisplayText = GetComponent<Text>();
        }

        public static int GetFPS(float value)
        {
            return _fpsSteps[Mathf.RoundToInt(value)];
        }

        public static int GetFPSIndex(int fpsValue)
        {
            int index = -1;
            // Finds the first step that is at least fpsValue, so 25 gives index 4 (30). Anything
            // over 60 ends on index 5.
            foreach (var step in _fpsSteps)
            {
                index += 1;
                if(fpsValue <= step)
                {
                    break;
                }
            }
            return index;
        }

        public static string GetFPSTextValue(float value)
        {
            int x = _fpsSteps[Mathf.RoundToInt(value)];
            return x.ToString() + "fps";
        }

        public void TextUpdate(float value)
        {
            // Skips the update when no Text was fetched, for example before Start has run.
            if(_fpsDisplayText!=null)
                _fpsDisplayText.text = GetFPSTextValue(value);
        }
    }
}

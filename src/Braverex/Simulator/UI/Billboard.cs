/*
 * Keeps a speech bubble at a fixed offset from a speaker, turned the same way as a target that
 * falls back to the main camera.
 */
using UnityEngine;

namespace Braverex.Simulator.UI
{
    public class Billboard : MonoBehaviour
    {
        public Transform Target;
        public Transform Speaker;
        public Canvas SpeechCanvas;
        public Vector3 BubbleOffset;

        public void Start()
        {
            // Lets this canvas use its own sorting order instead of its parent's.
            SpeechCanvas.overrideSorting = true;
        }
        
        void Update()
        {
            if (Target != null)
            {
                // Copying the camera's rotation makes the bubble face the same way as the view.
                transform.rotation = Target.rotation;
                transform.position = Speaker.position + BubbleOffset;
            }
            else
            {
                // Picks up the main camera, so positioning starts on the next frame.
                Target = Camera.main.transform;
            }
        }
    }
}

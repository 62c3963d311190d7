/*
 * A clickable handle that turns the edit cursor's selection about the vertical axis by a fixed
 * step on each press. It commits the new angles through the cursor and also copies them onto the
 * cursor's own transform.
 */
using UnityEngine;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class ClickRotationHandle : MonoBehaviour
    {
        public enum RotationDirection
        {
            CLOCKWISE,
            COUNTERCLOCKWISE,
        }
        public ObjectEditCursor Selector;

        public RotationDirection Direction;

        public int RotationDegrees;

        public void OnMouseDown()
        {
            var currentRotation = Selector.GetSelectedRotation();
            if (Direction == RotationDirection.CLOCKWISE)
            {
                // The value is not wrapped: with RotationDegrees 90 and a current y of 270, a
                // clockwise click stores 360.
                currentRotation.y += RotationDegrees;
            }
            else
            {
                currentRotation.y -= RotationDegrees;
            }
            Selector.SetSelectedRotation(currentRotation);
            Selector.transform.localEulerAngles = currentRotation;
        }
    }
}

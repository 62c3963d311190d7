/*
 * Shows one shared tooltip beside whichever ButtonTooltip is in CurrentUIObject, and hides it
 * while that field is null. Each frame it copies the object's text into the label. It then sets
 * the tooltip's position to the object's position, moved along the side named by Position by half
 * of each one's size plus Separation.
 */
using UnityEngine;
using TMPro;

namespace Braverex.Simulator.UI
{
    public class TooltipUpdater : MonoBehaviour
    {
        TextMeshProUGUI TooltipText;
        CanvasGroup TooltipCanvasGroup;

        public ButtonTooltip CurrentUIObject;
        public RectTransform CurrentTransform;
        public RectTransform TooltipTransform;
        // Start is called before the first frame update
        void Start()
        {
            // GetComponentInChildren skips inactive objects, so the tooltip box and its label must
            // be active when Start runs.
            TooltipCanvasGroup = GetComponentInChildren<CanvasGroup>();
            TooltipText = GetComponentInChildren<TextMeshProUGUI>();
            TooltipTransform = TooltipCanvasGroup.gameObject.GetComponent<RectTransform>();
        }

        // Update is called once per frame
        void Update()
        {
            if (CurrentUIObject != null)
            {
                TooltipCanvasGroup.gameObject.SetActive(true);
                TooltipText.text = CurrentUIObject.TextContent;
                CurrentTransform = CurrentUIObject.GetComponent<RectTransform>();
                // Sizes are read again every frame, so the placement follows a tooltip whose size
                // changes with its text.
                TooltipTransform = TooltipCanvasGroup.gameObject.GetComponent<RectTransform>();

                Vector3 TooltipOffset = Vector3.zero;

                switch (CurrentUIObject.Position)
                {
                    case ButtonTooltip.TooltipPosition.Bottom:
                        // Bottom and Top offset by half the button's height plus the separation
                        // plus half the tooltip's height, like Left and Right, which add half the
                        // tooltip's width.
                        TooltipOffset = new Vector3(0, -CurrentUIObject.Separation - CurrentTransform.rect.height / 2 - TooltipTransform.rect.height / 2, 0);

                        break;
                    case ButtonTooltip.TooltipPosition.Left:

                        TooltipOffset = new Vector3(-CurrentUIObject.Separation - CurrentTransform.rect.width / 2 - TooltipTransform.rect.width / 2, 0, 0);

                        break;
                    case ButtonTooltip.TooltipPosition.Right:

                        TooltipOffset = new Vector3(CurrentUIObject.Separation + CurrentTransform.rect.width / 2 + TooltipTransform.rect.width / 2, 0, 0);

                        break;
                    case ButtonTooltip.TooltipPosition.Top:

                        // Example: a Separation of 10, a 40-high button and a 30-high tooltip give
                        // an upward offset of 10 + 20 + 15 = 45.
                        TooltipOffset = new Vector3(0, CurrentUIObject.Separation + CurrentTransform.rect.height / 2 + TooltipTransform.rect.height / 2, 0);

                        break;
                }

                TooltipTransform.position = CurrentTransform.position + TooltipOffset;
            }
            else
            {
                TooltipCanvasGroup.gameObject.SetActive(false);
            }
        }
    }
}

/*
 * Tells a shared TooltipUpdater which UI element the pointer is over by setting and clearing its
 * CurrentUIObject. The element itself carries the text, side and separation.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class ButtonTooltip : MonoBehaviour, IPointerExitHandler, IPointerEnterHandler
    {
        public enum TooltipPosition
        {
            Left=0,
            Top,
            Right,
            Bottom
        }

        public TooltipPosition Position = TooltipPosition.Bottom;
        public TooltipUpdater Tooltip;
        public String TextContent;
        
        public float Separation;

        public void OnPointerEnter(PointerEventData eventData)
        {
            Tooltip.CurrentUIObject = this;
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            // fullyExited is false when the pointer only moved onto a child of this element, so
            // the tooltip stays while the pointer is still inside.
            if(!eventData.fullyExited)
                return;
            
            Tooltip.CurrentUIObject = null;
        }

        public void SetTooltipText(string text)
        {
            TextContent = text;
        }
    }
}

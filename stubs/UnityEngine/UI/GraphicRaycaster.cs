// Stand-in for Unity's GraphicRaycaster: finds the UI graphics of its canvas under a screen point
// (screen-space overlay: world units are screen pixels).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class GraphicRaycaster : BaseRaycaster
    {
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas != null && !canvas.enabled)
            {
                return;
            }
            Graphic[] graphics = GetComponentsInChildren<Graphic>();
            List<RaycastResult> hits = new List<RaycastResult>();
            for (int i = 0; i < graphics.Length; i++)
            {
                Graphic graphic = graphics[i];
                RectTransform rect = graphic.rectTransform;
                if (!graphic.enabled || !graphic.raycastTarget || rect == null)
                {
                    continue;
                }
                if (RectTransformUtility.RectangleContainsScreenPoint(rect, eventData.position, null))
                {
                    // Children are drawn after their parents and later siblings over earlier ones.
                    hits.Add(new RaycastResult { gameObject = graphic.gameObject, module = this, depth = i, screenPosition = eventData.position });
                }
            }
            // The graphic drawn on top comes first.
            hits.Sort((a, b) => b.depth.CompareTo(a.depth));
            foreach (RaycastResult hit in hits)
            {
                RaycastResult result = hit;
                result.index = resultAppendList.Count;
                resultAppendList.Add(result);
            }
        }
    }
}

// Stand-in for Unity's ScrollRect and Scrollbar (scroll state only; no layout or scrolling).
namespace UnityEngine.UI
{
    public class ScrollRect : EventSystems.UIBehaviour
    {
        public RectTransform content { get; set; }
        public Scrollbar verticalScrollbar { get; set; }
    }

    public class Scrollbar : Selectable
    {
        private float _value;

        // 0..1: for a vertical scroll view 1 is the top.
        public float value
        {
            get { return _value; }
            set { _value = Mathf.Clamp01(value); }
        }
    }
}

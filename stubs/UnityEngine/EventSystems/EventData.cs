// Stand-in for Unity's event data types (BaseEventData, PointerEventData, RaycastResult).
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem)
        {
            this.eventSystem = eventSystem;
        }

        public EventSystem eventSystem { get; }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        public Vector2 position { get; set; }
        // True when the pointer left the object and all its children (not just moved into a child).
        public bool fullyExited { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
        public BaseRaycaster module;
        public int index;
        public int depth;
        public Vector2 screenPosition;
    }
}

// Stand-in for Unity's EventSystem (current instance, selection, pointer-over-UI query).
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> Systems = new List<EventSystem>();

        private GameObject _selected;

        // No pointer device is read here: a test sets this to say the pointer is over a UI element.
        public bool pointerOverGameObject;

        public static EventSystem current
        {
            get { return Systems.Count > 0 ? Systems[0] : null; }
        }

        public bool alreadySelecting { get; private set; }

        protected override void OnEnable()
        {
            base.OnEnable();
            Systems.Add(this);
        }

        protected override void OnDisable()
        {
            Systems.Remove(this);
            base.OnDisable();
        }

        public void SetSelectedGameObject(GameObject selected)
        {
            SetSelectedGameObject(selected, new BaseEventData(this));
        }

        public void SetSelectedGameObject(GameObject selected, BaseEventData pointer)
        {
            // Unity logs an error when a selection is attempted while another is in progress. This
            // stub returns silently, and it also returns silently when the object is already
            // selected.
            if (alreadySelecting || selected == _selected)
            {
                return;
            }
            alreadySelecting = true;
            try
            {
                if (_selected != null)
                {
                    // Every component that implements the handler is called, even a disabled
                    // behaviour. Unity's ExecuteEvents calls only active and enabled behaviours.
                    foreach (Component component in _selected.GetComponents<Component>())
                    {
                        (component as IDeselectHandler)?.OnDeselect(pointer);
                    }
                }
                _selected = selected;
                if (_selected != null)
                {
                    foreach (Component component in _selected.GetComponents<Component>())
                    {
                        (component as ISelectHandler)?.OnSelect(pointer);
                    }
                }
            }
            finally
            {
                alreadySelecting = false;
            }
        }

        public bool IsPointerOverGameObject()
        {
            return pointerOverGameObject;
        }
    }
}

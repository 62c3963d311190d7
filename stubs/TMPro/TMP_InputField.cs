// Stand-in for TextMesh Pro's input field and input validator (text with change, end-edit and
// deselect events).
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_InputField : Selectable
    {
        [Serializable]
        public class SubmitEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public class SelectionEvent : UnityEvent<string>
        {
        }

        private string _text = "";
        private OnChangeEvent _onValueChanged = new OnChangeEvent();
        private SubmitEvent _onEndEdit = new SubmitEvent();
        private SelectionEvent _onDeselect = new SelectionEvent();

        public OnChangeEvent onValueChanged
        {
            get { return _onValueChanged; }
        }

        public SubmitEvent onEndEdit
        {
            get { return _onEndEdit; }
        }

        public SelectionEvent onDeselect
        {
            get { return _onDeselect; }
        }

        public string text
        {
            get { return _text; }
            set
            {
                // Text is stored as given, with null made empty; TextMesh Pro's field also applies
                // its character limit and content type.
                value = value ?? "";
                if (_text == value)
                {
                    return;
                }
                _text = value;
                onValueChanged.Invoke(_text);
            }
        }

        // Leaving the field ends the edit, as when the user clicks elsewhere.
        public override void OnDeselect(BaseEventData eventData)
        {
            // Both events fire on every deselect here; TextMesh Pro ends the edit only for a field
            // that had focus.
            onEndEdit.Invoke(_text);
            onDeselect.Invoke(_text);
            base.OnDeselect(eventData);
        }
    }

    [Serializable]
    public abstract class TMP_InputValidator : ScriptableObject
    {
        public abstract char Validate(ref string text, ref int pos, char ch);
    }
}

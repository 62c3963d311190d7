// Stand-in for Unity's uGUI Dropdown (option list, selected index, change event, caption).
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Dropdown : Selectable
    {
        [Serializable]
        public class OptionData
        {
            public OptionData()
            {
            }

            public OptionData(string text)
            {
                this.text = text;
            }

            public string text { get; set; }
        }

        [Serializable]
        public class DropdownEvent : UnityEvent<int>
        {
        }

        private List<OptionData> _options = new List<OptionData>();
        private int _value;
        private DropdownEvent _onValueChanged = new DropdownEvent();

        public Text captionText { get; set; }

        public List<OptionData> options
        {
            get { return _options; }
            set
            {
                _options = value;
                RefreshShownValue();
            }
        }

        public DropdownEvent onValueChanged
        {
            get { return _onValueChanged; }
        }

        public int value
        {
            get { return _value; }
            set { Set(value, true); }
        }

        public void RefreshShownValue()
        {
            if (captionText != null)
            {
                // An index past the end of the list shows an empty caption here; Unity clamps it
                // to the last option and shows that option's text.
                captionText.text = _value >= 0 && _value < _options.Count ? _options[_value].text : "";
            }
        }

        private void Set(int value, bool sendCallback)
        {
            // As in Unity, nothing changes (and no event fires) for the same index or an empty list.
            if (value == _value || _options.Count == 0)
            {
                return;
            }
            _value = Mathf.Clamp(value, 0, _options.Count - 1);
            RefreshShownValue();
            if (sendCallback)
            {
                onValueChanged.Invoke(_value);
            }
        }
    }
}

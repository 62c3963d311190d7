// Stand-in for Unity's Slider (value kept within minValue..maxValue, whole numbers, change event).
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        [Serializable]
        public class SliderEvent : UnityEvent<float>
        {
        }

        private float _minValue;
        private float _maxValue = 1f;
        private bool _wholeNumbers;
        private float _value;
        private SliderEvent _onValueChanged = new SliderEvent();

        public SliderEvent onValueChanged
        {
            get { return _onValueChanged; }
        }

        public float minValue
        {
            get { return _minValue; }
            set
            {
                if (_minValue != value)
                {
                    _minValue = value;
                    Set(_value, true);
                }
            }
        }

        public float maxValue
        {
            get { return _maxValue; }
            set
            {
                if (_maxValue != value)
                {
                    _maxValue = value;
                    Set(_value, true);
                }
            }
        }

        public bool wholeNumbers
        {
            get { return _wholeNumbers; }
            set
            {
                if (_wholeNumbers != value)
                {
                    _wholeNumbers = value;
                    Set(_value, true);
                }
            }
        }

        public virtual float value
        {
            get { return _wholeNumbers ? Mathf.Round(_value) : _value; }
            set { Set(value, true); }
        }

        protected virtual void Set(float input, bool sendCallback)
        {
            float newValue = Mathf.Clamp(input, _minValue, _maxValue);
            if (_wholeNumbers)
            {
                newValue = Mathf.Round(newValue);
            }
            if (_value == newValue)
            {
                return;
            }
            _value = newValue;
            if (sendCallback)
            {
                onValueChanged.Invoke(newValue);
            }
        }
    }
}

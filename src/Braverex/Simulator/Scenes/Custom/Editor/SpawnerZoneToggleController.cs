/*
 * Represents one selectable object or material entry in a spawn zone's UI, identified by the name
 * stored in Value. It mirrors its Toggle's state in Selected and reports user changes to the zone
 * controller. It colours the toggle's graphic to show whether the entry is the zone's default.
 */
using UnityEngine;
using UnityEngine.UI;
using UTJ.RuntimePreviewGenerator;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class SpawnerZoneToggleController : MonoBehaviour
    {
        public Color SelectedColor;
        public Color SelectedDefaultColor;
        public Color CurrentToggleColor;

        public SpawnerZoneUIController ZoneController;

        public SpawnerZoneUIController.PropertyType Type;
        public string Value;
        public bool Selected;
        public bool Default;

        private void Start()
        {
            SetToggleColor();
        }

        public void SetToggleColor()
        {
            if (Default)
            {
                CurrentToggleColor = SelectedDefaultColor;
            }
            else
            {
                CurrentToggleColor = SelectedColor;
            }
            var toggle = GetComponent<Toggle>();
            var image = toggle.graphic.GetComponent<Image>();
            image.color = CurrentToggleColor;
        }

        public void OnToggleValueChanged()
        {
            Toggle toggle = GetComponent<Toggle>();
            // Selected is updated before the controller is called, because the controller counts
            // the Selected flags across all toggles.
            Selected = toggle.isOn;
            ZoneController.OnToggleValueChanged(this);
        }

        public void SetAsDefault()
        {
            if (GetComponent<Toggle>().isOn)
            {
                ZoneController.OnToggleSetDefault(this);
            }
        }

        public void SetSelected(bool value)
        {
            Selected = value;
            // SetIsOnWithoutNotify keeps changes made by the controller from firing
            // OnToggleValueChanged and calling back into it.
            GetComponent<Toggle>().SetIsOnWithoutNotify(value);
            SetToggleColor();
        }

        public void SetDefault(bool value)
        {
            Default = value;
            SetToggleColor();
        }
    }
}

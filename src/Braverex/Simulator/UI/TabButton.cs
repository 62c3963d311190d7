/*
 * Turns pointer clicks, enters and exits on this image into calls on its TabGroup, and registers
 * with that group in Start. The group calls Select and Deselect back, which raise this tab's
 * events.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace Braverex.Simulator.UI
{
    [RequireComponent(typeof(Image))]
    public class TabButton : MonoBehaviour, IPointerEnterHandler, IPointerClickHandler, IPointerExitHandler
    {
        public TabGroup TabGroup;
        public Image BackgroundImage;

        public UnityEvent OnTabSelected;
        public UnityEvent OnTabDeselected;

        public GameObject TabView;

        public BraverexSimContext.WorldTabs TabType;

        void Start()
        {
            // RequireComponent guarantees the Image, and this replaces any BackgroundImage set in
            // the Inspector.
            BackgroundImage = GetComponent<Image>();
            TabGroup.Subscribe(this);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            TabGroup.OnTabSelected(this);
        }

        public void OnPointerEnter(PointerEventData eventData)
        {
            TabGroup.OnTabEnter(this);
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            TabGroup.OnTabExit(this);
        }

        public void Select()
        {
            if (OnTabSelected != null)
            {
                // The shared WorldSelectTab changes only inside this check, together with the
                // event.
                BraverexSimContext.WorldSelectTab = TabType;
                OnTabSelected.Invoke();
            }
        }

        public void Deselect()
        {
            if (OnTabDeselected != null)
            {
                OnTabDeselected.Invoke();
            }
        }
    }
}

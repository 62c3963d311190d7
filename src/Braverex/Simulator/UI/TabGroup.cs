/*
 * Keeps a set of tabs' sprites and content in step. Buttons register through Subscribe, adding
 * themselves and their views to two lists. Hover and exit reset every unselected tab to the idle
 * sprite, and hover then highlights the entered tab. Selecting deselects the previous tab, shows
 * only the chosen tab's view and points the scroll view at it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    public class TabGroup : MonoBehaviour
    {
        public List<TabButton> TabButtons;
        public ScrollRect TabViewScroll;

        public Sprite TabIdleSprite;
        public Sprite TabHoverSprite;
        public Sprite TabActiveSprite;
        public TabButton SelectedTab;
        public List<GameObject> TabViews;

        public void Subscribe(TabButton tabButton)
        {
            // The lists are created on first use, so a group with nothing assigned in the
            // Inspector still works; a view shared by two buttons is added twice.
            if (TabButtons == null)
            {
                TabButtons = new List<TabButton>();
            }

            if (TabViews == null)
            {
                TabViews = new List<GameObject>();
            }

            TabButtons.Add(tabButton);
            TabViews.Add(tabButton.TabView);
        }

        public void OnTabEnter(TabButton tabButton)
        {
            ResetTabs();
            if (SelectedTab == null || tabButton != SelectedTab)
            {
                tabButton.BackgroundImage.sprite = TabHoverSprite;
            }
        }

        public void OnTabExit(TabButton tabButton)
        {
            ResetTabs();
        }

        public void OnTabSelected(TabButton tabButton)
        {
            // Clicking the tab that is already selected deselects and then reselects it, raising
            // both of its events.
            if (SelectedTab != null)
            {
                SelectedTab.Deselect();
            }

            SelectedTab = tabButton;
            SelectedTab.Select();

            ResetTabs();
            tabButton.BackgroundImage.sprite = TabActiveSprite;

            foreach (GameObject tabView in TabViews)
            {
                if (tabView == tabButton.TabView)
                {
                    tabView.SetActive(true);
                    TabViewScroll.content = tabView.GetComponent<RectTransform>();
                }
                else
                {
                    tabView.SetActive(false);
                }
            }
        }

        public void ResetTabs()
        {
            foreach (TabButton button in TabButtons)
            {
                // The selected tab is skipped so that it keeps its active sprite.
                if (SelectedTab != null && button == SelectedTab) { continue; }
                button.BackgroundImage.sprite = TabIdleSprite;
            }
        }
    }
}

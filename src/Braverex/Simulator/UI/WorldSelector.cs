/*
 * Builds the world picker at scene start. It restores the remembered tab and disables worlds the
 * selected robot type lists as incompatible. It then clones a template row for each remaining
 * world, with its icon, name and optional edit and info buttons. Choosing a world saves the scroll
 * position and tab in BraverexSimContext, which Start reads back, then loads the world's scene.
 */
using System.Collections.Generic;
using Braverex.Simulator.Scenes;
using UnityEngine;
using UnityEngine.UI;
using World = Braverex.Simulator.Scenes.World;

namespace Braverex.Simulator.UI {
    public class WorldSelector : MonoBehaviour {
        [SerializeField] private World[] AllWorlds;
        public Sprite defaultWorldIcon;
        public GameObject WorldSelectorTemplate;
        public TabGroup WorldsTabGroup;
        public TabButton WorldsTabButton;
        public CustomWorldSelectorModalController ModalController;
        public bool AllowEditWorlds;

        private void Start() {
            // Restore values
            WorldsTabGroup.ResetTabs();
            // Only the STANDARD tab is selected explicitly; for any other remembered tab, the tabs
            // stay as ResetTabs left them.
            if (BraverexSimContext.WorldSelectTab == BraverexSimContext.WorldTabs.STANDARD) {
                WorldsTabGroup.OnTabSelected(WorldsTabButton);
            }

            List<World> selectableWorlds = new List<World>();
            RobotTypePreferences robotPreferences = RobotTypeManager.GetSelectedRobotPreferences();
            foreach (World world in AllWorlds) {
                World actualWorld = world;
                // Incompatible worlds are kept in the list but marked disabled, so the loop below
                // skips them.
                if (robotPreferences.IncompatibleWorldScenes.Contains(world.Scene)) {
                    actualWorld.Enabled = false;
                }
                selectableWorlds.Add(actualWorld);
            }

            // Allow access after filtering
            WorldSelectorTemplate.SetActive(true);
            foreach (World world in selectableWorlds) {
                if (!world.Enabled) continue; // Skip hidden worlds
                // Clones start active because the template was activated above; they are placed
                // under this object.
                GameObject currentWorldSelector = Instantiate(WorldSelectorTemplate, gameObject.transform);

                if (world.Icon != null) {
                    currentWorldSelector.transform.Find("WorldSelector/WorldImage").GetComponent<Image>().sprite = world.Icon;
                } else {
                    currentWorldSelector.transform.Find("WorldSelector/WorldImage").GetComponent<Image>().sprite = defaultWorldIcon;
                }

                // The edit button appears only for worlds with templates, and only when
                // AllowEditWorlds is set.
                if (world.Templates.Count > 0 && AllowEditWorlds) {
                    currentWorldSelector.transform.Find("StandardEdit").gameObject.SetActive(true);
                    currentWorldSelector.transform.Find("StandardEdit").GetComponent<Button>().AddEventListener<World>(world, EditStandardWorldClicked);
                } else {
                    currentWorldSelector.transform.Find("StandardEdit").gameObject.SetActive(false);
                }
                // The info button is shown only for a non-empty description id; otherwise it keeps
                // whatever state the template gave it.
                if (world.DescriptionId != "") {
                    currentWorldSelector.transform.Find("StandardInfo").gameObject.SetActive(true);
                    currentWorldSelector.transform.Find("StandardInfo").GetComponent<Button>().AddEventListener<World>(world, StandardWorldInfoClicked);
                }

                currentWorldSelector.transform.Find("WorldSelector/WorldButton/WorldName").GetComponent<Text>().text = world.WorldName.ToUpper();

                currentWorldSelector.transform.Find("WorldSelector/WorldButton").GetComponent<Button>().AddEventListener<World>(world, WorldClicked);
            }

            // Destroy takes effect at the end of the frame, so the template can still be
            // deactivated in between.
            Destroy(WorldSelectorTemplate);
            WorldSelectorTemplate.SetActive(false);
            Destroy(WorldSelectorTemplate);
            if (BraverexSimContext.WorldSelectTab == BraverexSimContext.WorldTabs.STANDARD) {
                // Toggles the object off and back on within the frame, ending in its current
                // state, then restores the saved scroll value.
                gameObject.SetActive(!gameObject.activeSelf);
                gameObject.SetActive(!gameObject.activeSelf);
                gameObject.transform.parent.gameObject.GetComponent<ScrollRect>().verticalScrollbar.value = BraverexSimContext.WorldSelectorScrollValue;
            }
        }
        
        public void WorldClicked(World world) {
            // Saved before the scene changes so that Start can restore it on return.
            BraverexSimContext.WorldSelectorScrollValue = gameObject.transform.parent.gameObject.GetComponent<ScrollRect>().verticalScrollbar.value;
            BraverexSimContext.WorldSelectTab = BraverexSimContext.WorldTabs.STANDARD;
            SceneLoader.LoadScene(world.Scene);
        }

        private void EditStandardWorldClicked(World world) {
            ModalController.ToggleStandardWorldEdit(world);
        }

        private void StandardWorldInfoClicked(World world) {
            ModalController.ToggleStandardWorldInfo(world);
        }
    }
}

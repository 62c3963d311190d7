/*
 * Lets one saved-world button in the custom world list load, edit, duplicate, rename or delete its
 * world file. It finds its WorldCustomSelector two levels up the hierarchy and passes JsonPath
 * either to that selector or to its ModalController. A child named "ContextMenu" holds the
 * per-world action menu, which ToggleContextMenu shows and hides.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Braverex.Simulator.UI
{
    /// <summary>
    ///     Script que se añade a los botones de los mundos guardados en el editor.
    ///     Almacena la ruta del JSON que contiene el mundo, y desde aquí invoca los métodos correspondientes
    ///     del CustomWorldSelectorManager.
    /// </summary>
    public class CustomWorldButton : MonoBehaviour
    {
        public WorldCustomSelector CustomWorldsSelector;

        public string JsonPath;
        public string WorldName;
        public Sprite WorldSprite;

        private GameObject _contextMenu;

        private void Start()
        {
            // The selector must be on the parent's parent. Find looks for a child named exactly
            // "ContextMenu", and if none exists this line throws.
            CustomWorldsSelector = gameObject.transform.parent.parent.GetComponent<Braverex.Simulator.UI.WorldCustomSelector>();
            _contextMenu = gameObject.transform.Find("ContextMenu").gameObject;
        }

        public void ToggleContextMenu(bool state)
        {
            _contextMenu.SetActive(state);
        }

        public void ToggleContextMenu()
        {
            // Reads this menu's state before ResetAllContexts, so the toggle flips the state the
            // menu had before the reset.
            bool state = _contextMenu.activeSelf;
            CustomWorldsSelector.ResetAllContexts();
            ToggleContextMenu(!state);
        }

        public void LoadCustomWorld()
        {
            // Each action does nothing while JsonPath is null.
            if(JsonPath!=null)
            {
                CustomWorldsSelector.LoadCustomWorld(JsonPath);
            }
        }

        public void EditCustomWorld()
        {
            if (JsonPath != null)
            {
                CustomWorldsSelector.EditCustomWorld(JsonPath);
            }
        }

        public void DuplicateCustomWorld()
        {
            if (JsonPath != null)
            {
                // Duplicate and rename open the same rename modal and differ only in the
                // RenameMode they pass.
                CustomWorldsSelector.ModalController.ToggleRenameModal(JsonPath, WorldName, CustomWorldSelectorModalController.RenameMode.DUPLICATE);
            }
        }

        public void RenameCustomWorld()
        {
            if (JsonPath != null)
            {
                CustomWorldsSelector.ModalController.ToggleRenameModal(JsonPath, WorldName, CustomWorldSelectorModalController.RenameMode.RENAME);
            }
        }

        public void DeleteCustomWorld()
        {
            if (JsonPath != null)
            {
                CustomWorldsSelector.ModalController.ToggleDeleteModal(JsonPath, WorldName);

            }
        }

    }
}

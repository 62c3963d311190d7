/*
 * Edits which object prefabs and materials an ObjectSpawnZone may spawn, using two rows of
 * toggles. Initialize finds the templates and builds one toggle for each available prefab and
 * material. It must run before SetSpawnZoneController, which looks toggles up in the dictionaries
 * that Initialize fills. SetSpawnZoneController copies the zone's lists into the toggles and marks
 * the first entry of each list as default. Toggle events then adjust selection and default and
 * call UpdateSpawnZone, which rebuilds the zone's lists with the default first. The handlers keep
 * at most one default per type, and a default whenever any toggle of that type is selected.
 */
using System.Collections.Generic;
using System.Linq;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using UnityEngine;
using UnityEngine.UI;
using UTJ.RuntimePreviewGenerator;
using static Braverex.Simulator.Scenes.Custom.CustomWorldManager;

namespace Braverex.Simulator.Scenes.Custom.Editor
{
    public class SpawnerZoneUIController : MonoBehaviour
    {
        /// <summary>
        /// Tells which of the two toggle rows an entry or an operation belongs to.
        /// </summary>
        public enum PropertyType { OBJECT, MATERIAL }

        public EditorUIController UIController;

        public List<GameObject> AvailablePrefabs;
        public List<Material> AvailableMaterials;

        public GameObject ObjectSection;
        public GameObject MaterialSection;

        private GameObject _objectTemplate;
        private GameObject _materialTemplate;

        public List<SpawnerZoneToggleController> ObjectToggles;
        public List<SpawnerZoneToggleController> MaterialToggles;

        /// <summary>
        /// Keyed by entries of the available lists, so a zone's entries are found only if they
        /// match these keys.
        /// </summary>
        private Dictionary<GameObject, SpawnerZoneToggleController> ObjectToggleDict;
        private Dictionary<MaterialPrefab, SpawnerZoneToggleController> MaterialToggleDict;

        public ObjectSpawnZone SpawnZone;

        public void Initialize()
        {
            _objectTemplate = ObjectSection.transform.Find("ObjectTemplate").gameObject;
            _materialTemplate = MaterialSection.transform.Find("MaterialTemplate").gameObject;
            PopulateObjectsAndMaterials();
        }

        public void ResetToggles(PropertyType type)
        {
            // Any other enum value leaves this empty list, so nothing is reset.
            List<SpawnerZoneToggleController> toggles = new List<SpawnerZoneToggleController>();
            if (type == PropertyType.OBJECT)
            {
                toggles = ObjectToggles;
            }
            if (type == PropertyType.MATERIAL)
            {
                toggles = MaterialToggles;
            }
            foreach (var toggle in toggles)
            {
                toggle.SetSelected(false);
                toggle.SetDefault(false);
            }
        }

        public void SetSpawnZoneController(ObjectSpawnZone zone)
        {
            SpawnZone = zone;
            ResetToggles(PropertyType.OBJECT);
            ResetToggles(PropertyType.MATERIAL);

            // The first prefab in the zone's list becomes default, matching UpdateSpawnZone, which
            // writes the default first.
            bool setObjectDefault = true;
            foreach (var prefab in SpawnZone.CustomWorldObjectPrefabs)
            {
                // The indexer throws KeyNotFoundException for a prefab that is not in
                // AvailablePrefabs.
                var toggle = ObjectToggleDict[prefab];
                toggle.SetSelected(true);
                if (setObjectDefault)
                {
                    toggle.SetDefault(true);
                    setObjectDefault = false;
                }
            }

            bool setMaterialDefault = true;
            foreach (var prefab in SpawnZone.CustomWorldMaterials)
            {
                // Matching uses MaterialPrefab's equality against the keys built in
                // PopulateObjectsAndMaterials.
                var toggle = MaterialToggleDict[prefab];
                toggle.SetSelected(true);
                if (setMaterialDefault)
                {
                    toggle.SetDefault(true);
                    setMaterialDefault = false;
                }
            }
        }

        public void UpdateSpawnZone()
        {
            if (SpawnZone != null)
            {
                // Both lists are rebuilt from scratch, so unselected entries drop out and a row
                // with no selection leaves its list empty.
                SpawnZone.CustomWorldObjectPrefabs.Clear();
                SpawnZone.CustomWorldMaterials.Clear();
                if (ObjectToggles.Where(o => o.Selected).Count() > 0)
                {
                    // First() throws if no toggle is default, so the handlers' default rule is a
                    // precondition here. For example, A selected, B selected and default, and C
                    // off give [B, A].
                    string defaultName = ObjectToggles.Where(o => o.Default).First().Value;
                    SpawnZone.CustomWorldObjectPrefabs.Add(UIController.WorldManager.GetPrefabByName(defaultName));
                    foreach (var selPrefabName in ObjectToggles.Where(o => !o.Default && o.Selected).Select(o => o.Value).ToList())
                    {
                        SpawnZone.CustomWorldObjectPrefabs.Add(UIController.WorldManager.GetPrefabByName(selPrefabName));
                    }
                }

                if (MaterialToggles.Where(o => o.Selected).Count() > 0)
                {
                    string defaultName = MaterialToggles.Where(o => o.Default).First().Value;
                    // Each entry is resolved again by name through the world manager, so toggle
                    // Value strings must be names it knows.
                    SpawnZone.CustomWorldMaterials.Add(new MaterialPrefab
                    {
                        name = defaultName,
                        prefab = UIController.WorldManager.GetMaterialByName(defaultName)
                    });
                    foreach (var selPrefabName in MaterialToggles.Where(o => !o.Default && o.Selected).Select(o => o.Value).ToList())
                    {
                        SpawnZone.CustomWorldMaterials.Add(new MaterialPrefab
                        {
                            name = selPrefabName,
                            prefab = UIController.WorldManager.GetMaterialByName(selPrefabName)
                        });
                    }
                }
                // The hologram is reset and the property value is passed to the UI only after both
                // lists are complete.
                SpawnZone.ResetHologram();
                UIController.SetObjectProperty(SpawnZone.GetPropertyValue());
            }
        }

        public void OnToggleValueChanged(SpawnerZoneToggleController toggle)
        {
            List<SpawnerZoneToggleController> toggles = new List<SpawnerZoneToggleController>();
            if (toggle.Type == PropertyType.OBJECT)
            {
                toggles = ObjectToggles;
            }
            if (toggle.Type == PropertyType.MATERIAL)
            {
                toggles = MaterialToggles;
            }
            if (toggle.Selected)
            {
                // The first toggle selected in an empty row becomes the default; a toggle that
                // joins other selected ones stays non-default.
                if (toggles.Where(x => x.Selected).Count() == 1)
                {
                    toggle.SetDefault(true);
                }
            } else
            {
                // Deselecting the default hands the role to the first remaining selected toggle in
                // list order: with A as default and B and C selected, clearing A makes B the
                // default.
                if (toggle.Default)
                {
                    toggle.SetDefault(false);
                    if (toggles.Where(x => x.Selected).Count() > 0) {
                        toggles.Where(x => x.Selected).First().SetDefault(true);
                    }
                }
            }
            UpdateSpawnZone();
        }

        public void OnToggleSetDefault(SpawnerZoneToggleController toggle)
        {
            List<SpawnerZoneToggleController> toggles = new List<SpawnerZoneToggleController>();
            if (toggle.Type == PropertyType.OBJECT)
            {
                toggles = ObjectToggles;
            }
            if (toggle.Type == PropertyType.MATERIAL)
            {
                toggles = MaterialToggles;
            }
            // Clearing every toggle of this type first leaves exactly one default.
            foreach (var t in toggles)
            {
                t.SetDefault(false);
            }
            toggle.SetDefault(true);
            UpdateSpawnZone();
        }

        public void PopulateObjectsAndMaterials()
        {
            // These static generator settings apply to every preview below: orthographic camera,
            // padding 0.1, a transparent background and double supersampling.
            RuntimePreviewGenerator.OrthographicMode = true;
            RuntimePreviewGenerator.Padding = 0.1f;
            RuntimePreviewGenerator.BackgroundColor = new Color(1, 1, 1, 0);
            RuntimePreviewGenerator.RenderSupersampling = 2f;

            ObjectToggles = new List<SpawnerZoneToggleController>();
            ObjectToggleDict = new Dictionary<GameObject, SpawnerZoneToggleController>();
            // The template is activated so its clones start active, and it is deactivated again
            // after cloning so it stays hidden.
            _objectTemplate.SetActive(true);
            foreach (Transform child in ObjectSection.transform)
            {
                // Toggles generated earlier are removed by name, and only the template is kept.
                // Destroy is deferred to the end of the frame, so the children remain in the
                // hierarchy while this loop runs.
                if (child.gameObject.name != _objectTemplate.name)
                {
                    Destroy(child.gameObject);
                }
            }
            foreach (GameObject prefab in AvailablePrefabs)
            {
                GameObject buttonObject = Instantiate(_objectTemplate, ObjectSection.transform);
                var image = buttonObject.transform.Find("Texture").gameObject.GetComponent<Image>();
                // Each preview is a 40 by 40 texture, wrapped into a sprite with a centred pivot
                // at 100 pixels per unit.
                var texture = RuntimePreviewGenerator.GenerateModelPreview(prefab.transform, 40, 40, false, true);
                var sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100.0f);
                image.sprite = sprite;
                var data = prefab.GetComponent<CustomWorldObjectData>();
                buttonObject.GetComponent<ButtonTooltip>().TextContent = data.EditorName;
                // Value holds the prefab's ObjectName, which UpdateSpawnZone resolves with
                // GetPrefabByName, while the tooltip shows EditorName.
                buttonObject.GetComponent<SpawnerZoneToggleController>().Value = data.ObjectName;
                ObjectToggles.Add(buttonObject.GetComponent<SpawnerZoneToggleController>());
                ObjectToggleDict.Add(prefab, buttonObject.GetComponent<SpawnerZoneToggleController>());
            }
            _objectTemplate.SetActive(false);

            MaterialToggles = new List<SpawnerZoneToggleController>();
            MaterialToggleDict = new Dictionary<MaterialPrefab, SpawnerZoneToggleController>();
            _materialTemplate.SetActive(true);
            foreach (Transform child in MaterialSection.transform)
            {
                if (child.gameObject.name != _materialTemplate.name)
                {
                    Destroy(child.gameObject);
                }
            }
            foreach (Material material in AvailableMaterials)
            {
                GameObject buttonObject = Instantiate(_materialTemplate, MaterialSection.transform);
                var image = buttonObject.transform.Find("Texture").gameObject.GetComponent<Image>();
                var texture = RuntimePreviewGenerator.GenerateMaterialPreview(material, PrimitiveType.Sphere, 40, 40);
                var sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100.0f);
                image.sprite = sprite;
                // Materials use one name for the tooltip, Value and dictionary key, and
                // GetMaterialByName resolves it back.
                string material_name = UIController.WorldManager.GetMaterialName(material);
                buttonObject.GetComponent<ButtonTooltip>().TextContent = material_name;
                buttonObject.GetComponent<SpawnerZoneToggleController>().Value = material_name;
                MaterialToggles.Add(buttonObject.GetComponent<SpawnerZoneToggleController>());
                MaterialToggleDict.Add(new MaterialPrefab(){ name = material_name, prefab = material }, buttonObject.GetComponent<SpawnerZoneToggleController>());
            }
            _materialTemplate.SetActive(false);
        }
    }
}

/*
 * Spawns objects from a prefab list inside the bounds of the first child MeshRenderer. In edit
 * mode, Update keeps one hologram copy at the zone centre, with every material replaced by
 * HologramMaterial, colliders off and kinematic bodies. It swaps that copy for the next prefab
 * every cycleInterval seconds. Outside edit mode, SpawnObject places a real object under the given
 * parent, choosing position, prefab and material at random when RandomMode is set. CurrentObject
 * holds the last spawn, and DespawnObject removes it along with all hologram children.
 */
using System.Collections.Generic;
using System.Linq;
using Braverex.Simulator.Scenes.Custom;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class ObjectSpawnZone : MonoBehaviour
    {
        public List<GameObject> CustomWorldObjectPrefabs = new List<GameObject>();
        public List<CustomWorldManager.MaterialPrefab> CustomWorldMaterials = new List<CustomWorldManager.MaterialPrefab>();

        public bool EditMode;
        public bool RandomMode;

        [Range(0.1f, 10f)]
        private float lastUpdated;
        public float cycleInterval = 1.5f;
        public Transform HologramParent;
        public Material HologramMaterial;

        /// <summary>
        /// Position in CustomWorldObjectPrefabs of the prefab used for the next hologram.
        /// </summary>
        private int ObjectHologramIndex;

        public GameObject CurrentObject;

        public void ResetHologram() {
            DespawnObject();
            ObjectHologramIndex = 0;
            // Putting lastUpdated above cycleInterval makes the next edit-mode Update respawn
            // prefab 0, reset the timer and advance the index to 1.
            lastUpdated = cycleInterval + 1f;
        }

        public void SpawnObject(bool isHologram, Transform interactableObjects) {
            if (CustomWorldObjectPrefabs.Count <= 0) return;

            var bounds = GetComponentInChildren<MeshRenderer>().bounds;

            Vector3 randPosition;

            // A random position spans the x and z range of the bounds at the bottom y. Holograms
            // always use the centre.
            if (RandomMode && !isHologram)
                randPosition = new Vector3(Random.Range(bounds.min.x, bounds.max.x), bounds.min.y,
                    Random.Range(bounds.min.z, bounds.max.z));
            else
                randPosition = GetZoneCenter();


            var index = 0;
            // Integer Random.Range excludes its upper bound, so the index stays within the list.
            // Holograms use the cycling index instead.
            if (RandomMode && !isHologram) index = Random.Range(0, CustomWorldObjectPrefabs.Count);
            if (isHologram) index = ObjectHologramIndex;
            var selectedPrefab = CustomWorldObjectPrefabs[index];

            // In edit mode every spawn goes under HologramParent, which is why Start and Update
            // can pass null for interactableObjects.
            var parent = EditMode || isHologram ? HologramParent : interactableObjects;
            var newObject =
                Instantiate(selectedPrefab, randPosition, Quaternion.identity, parent);

            if (isHologram) {
                var renderers = newObject.GetComponentsInChildren<Renderer>();
                foreach (var _renderer in renderers) {
                    // Each renderer gets a new array of the same length filled with
                    // HologramMaterial. Assigning the array back is what applies it.
                    var materialArray = new Material[_renderer.materials.Length];
                    for (var j = 0; j < _renderer.materials.Length; j++) materialArray[j] = HologramMaterial;
                    _renderer.materials = materialArray;
                }

                var collider = newObject.GetComponentsInChildren<Collider>();
                foreach (var _collider in collider) _collider.enabled = false;

                var rigidbody = newObject.GetComponentsInChildren<Rigidbody>();
                foreach (var _rigidbody in rigidbody) {
                    _rigidbody.useGravity = false;
                    _rigidbody.isKinematic = true;
                }
            }
            else {
                // Real objects need a CustomWorldObjectData child and at least one
                // CustomWorldMaterials entry. Without RandomMode, every paintable renderer gets
                // the first material.
                var paintable_renderers = newObject.GetComponentInChildren<CustomWorldObjectData>().PaintableRenderers;

                var material = CustomWorldMaterials[0];
                if (RandomMode) material = CustomWorldMaterials[Random.Range(0, CustomWorldMaterials.Count)];

                foreach (var paintable_renderer in paintable_renderers) {
                    paintable_renderer.material = material.prefab;
                }
            }

            CurrentObject = newObject;
        }

        /// <summary>
        /// Lerp at 0.5 gives the midpoint; for example, x bounds 2 to 6 give 4. The y value is the
        /// bottom of the bounds, not its middle.
        /// </summary>
        private Vector3 GetZoneCenter() {
            var meshBounds = GetComponentInChildren<MeshRenderer>().bounds;
            return new Vector3(Mathf.Lerp(meshBounds.min.x, meshBounds.max.x, 0.5f), meshBounds.min.y,
                Mathf.Lerp(meshBounds.min.z, meshBounds.max.z, 0.5f));
        }

        /// <summary>
        /// Besides CurrentObject, every child of HologramParent is destroyed. This also clears
        /// spawns that EditMode parented there.
        /// </summary>
        public void DespawnObject() {
            if (CurrentObject != null) Destroy(CurrentObject);

            if (HologramParent.childCount > 0)
                foreach (Transform child in HologramParent.transform)
                    Destroy(child.gameObject);

            CurrentObject = null;
        }

        /// <summary>
        /// Returns prefab object names joined with ';', then '|' and material names joined with
        /// ';'. For example, two prefabs and one material give "A;B|M". With no prefabs, the result
        /// is empty and material names are left out.
        /// </summary>
        public string GetPropertyValue() {
            var value = "";
            var objectNames = CustomWorldObjectPrefabs.Select(o => o.GetComponentInChildren<CustomWorldObjectData>().ObjectName).ToList();
            value += string.Join(";", objectNames);
            if (objectNames.Count > 0)
            {
                value += "|";
                var materialNames = CustomWorldMaterials.Select(o => o.name).ToList();
                value += string.Join(";", materialNames);
            }

            return value;
        }

        // Start is called before the first frame update
        private void Start() {
            // In edit mode the first hologram appears at start, using index 0.
            if (EditMode)
                SpawnObject(true, null);
        }

        // Update is called once per frame
        private void Update() {
            if (!EditMode) return;

            // Brings the hologram back whenever it is gone, for example after DespawnObject or
            // ResetHologram.
            if (CurrentObject == null && CustomWorldObjectPrefabs.Count > 0) SpawnObject(true, null);

            if (CurrentObject != null) {
                CurrentObject.transform.position = GetZoneCenter();
                lastUpdated += Time.deltaTime;
                if (lastUpdated >= cycleInterval && CustomWorldObjectPrefabs.Count > 0) {
                    DespawnObject();
                    SpawnObject(true, null);
                    // The index advances after spawning, so while prefab i is shown, the next
                    // cycle shows i+1, wrapping to 0 after the last prefab.
                    ObjectHologramIndex = (ObjectHologramIndex + 1) % CustomWorldObjectPrefabs.Count;
                    lastUpdated = 0f;
                }
            }
        }
    }
}

/*
 * Tracks which robots carrying an ItemLoadController are inside a load/unload zone, and tells each
 * robot's controller its zone through currentZone. A robot counts as inside once enough of its
 * collider bounds lie within ZoneCollider. Enter and stay events add it; stay events arrive from a
 * child trigger through OnChildTriggerStay. Stay removes it when coverage drops, and exit removes
 * it. At Start the LoadZone and UnloadZone flags pick the zone type, and the type picks the
 * renderer material.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Braverex.Simulator.Modules;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class LoadUnloadZone : MonoBehaviour
    {
        [Serializable]
        public struct LoadZoneMaterial
        {
            public LoadZoneType Type;
            public Material ZoneMaterial;
        }

        public enum LoadZoneType
        {
            LOAD,
            UNLOAD,
            LOADUNLOAD
        }

        public LoadableItem LoadItem;
        public List<LoadZoneMaterial> LoadZoneMaterials;

        [Range(0f, 1f)]
        public float minPercentInside = 0.5f;

		/// The list of Braverex objects inside the zone.
        public List<GameObject> RobotsInsideZone = new List<GameObject>();
        private LoadZoneType _zoneType = LoadZoneType.LOADUNLOAD;
        public bool LoadZone;
        public bool UnloadZone;

        public Collider FloorCollider;
        public Collider ZoneCollider;


        public void OnChildTriggerStay(Collider other) {
            // The robot is taken to be the grandparent of the touching collider, so colliders need
            // two parent levels. Objects without an ItemLoadController are ignored.
            var go = other.transform.parent.parent.gameObject;
            if (go.GetComponent<ItemLoadController>() != null) {

                if (BoundsContainedPercentage(other) >= minPercentInside) {
                    // The Contains checks keep each robot listed once and change currentZone only
                    // when membership changes.
                    if (!RobotsInsideZone.Contains(go)) {
                        RobotsInsideZone.Add(go);
                        go.GetComponent<ItemLoadController>().currentZone = this;
                    }
                }
                else {
                    if (RobotsInsideZone.Contains(go)) {
                        RobotsInsideZone.Remove(go);
                        go.GetComponent<ItemLoadController>().currentZone = null;
                    }
                }
            }
        }

        private void OnTriggerEnter(Collider other) {
            var go = other.transform.parent.parent.gameObject;
            if (go.GetComponent<ItemLoadController>() != null) {
                // A robot that enters with less than minPercentInside coverage is not added. Later
                // stay events add it once its coverage reaches the threshold.
                if (BoundsContainedPercentage(other) >= minPercentInside) {
                    if (!RobotsInsideZone.Contains(go)) {
                        RobotsInsideZone.Add(go);
                        go.GetComponent<ItemLoadController>().currentZone = this;
                    }
                }
            }
        }

        private void OnTriggerExit(Collider other) {
            var go = other.transform.parent.parent.gameObject;
            if (go.GetComponent<ItemLoadController>() != null) {
                // Exit removes the robot whatever its coverage and sets currentZone back to null.
                if (RobotsInsideZone.Contains(go)) {
                    RobotsInsideZone.Remove(go);
                    go.GetComponent<ItemLoadController>().currentZone = null;
                }
            }
        }

        private void Start() {
            SetZoneType();
        }

        public void ToggleFloorCollider(bool toggle) {

            FloorCollider.enabled = toggle;

        }

        public void ToggleZoneCollider(bool toggle) {

            ZoneCollider.enabled = toggle;

        }

        /// <summary>
        /// On each axis, the overhang past either zone side is subtracted from the object's size,
        /// and the inside fractions of the three axes are multiplied. Example: an object spanning y
        /// 0 to 2 in a zone spanning y 1 to 5 loses 1 of 2. With x and z inside, the result is 0.5,
        /// which meets the default minPercentInside.
        /// </summary>
        private float BoundsContainedPercentage(Collider objCollider) {
            var containedPercentage = 1f;

            var objBounds = objCollider.bounds;
            var zoneBounds = ZoneCollider.bounds;

            for (var i = 0; i < 3; i++) {
                var diffFromCoordCenter = Mathf.Max(0f, objBounds.max[i] - zoneBounds.max[i])
                    + Mathf.Max(0f, zoneBounds.min[i] - objBounds.min[i]);

                containedPercentage *= Mathf.Clamp01(1 - diffFromCoordCenter / objBounds.size[i]);
            }

            return containedPercentage;
        }

        /// <summary>
        /// Only one branch runs, because the called overload sets both flags to a pair the later
        /// checks don't match. Both flags false gives LOADUNLOAD and leaves both flags true.
        /// </summary>
        public void SetZoneType() {
            if (LoadZone && UnloadZone) SetZoneType(LoadZoneType.LOADUNLOAD);
            if (!LoadZone && !UnloadZone) SetZoneType(LoadZoneType.LOADUNLOAD);
            if (LoadZone && !UnloadZone) SetZoneType(LoadZoneType.LOAD);
            if (!LoadZone && UnloadZone) SetZoneType(LoadZoneType.UNLOAD);
        }

        /// <summary>
        /// Keeps the two flags and _zoneType in step, then refreshes the material.
        /// </summary>
        public void SetZoneType(LoadZoneType zoneType) {
            switch (zoneType) {
                case LoadZoneType.LOAD:
                    LoadZone = true;
                    UnloadZone = false;
                    _zoneType = LoadZoneType.LOAD;
                    break;
                case LoadZoneType.UNLOAD:
                    LoadZone = false;
                    UnloadZone = true;
                    _zoneType = LoadZoneType.UNLOAD;
                    break;
                case LoadZoneType.LOADUNLOAD:
                    LoadZone = true;
                    UnloadZone = true;
                    _zoneType = LoadZoneType.LOADUNLOAD;
                    break;
            }

            SetZoneMaterial();
        }

        public void SetZoneMaterial() {
            var objectRenderer = GetComponentInChildren<Renderer>();
            // Needs at least one material entry. If no entry has a matching Type, the first is
            // used; if several match, the last one wins.
            var material = LoadZoneMaterials[0].ZoneMaterial;

            foreach (var zoneMat in LoadZoneMaterials) {
                if (zoneMat.Type == _zoneType) material = zoneMat.ZoneMaterial;
            }

            objectRenderer.material = material;
        }

        public string GetZoneType() {
            return _zoneType.ToString();
        }
    }
}

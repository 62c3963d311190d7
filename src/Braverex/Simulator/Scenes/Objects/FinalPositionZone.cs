using System;
using System.Collections.Generic;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    /// <summary>
    /// Tracks which robots sit at least minPercentInside inside ZoneCollider. Membership is keyed
    /// by the robot's top GameObject, so several body colliders of one robot count once.
    /// </summary>
    public class FinalPositionZone : MonoBehaviour
    {
        [Serializable]
        public struct FinalPositionZoneMaterial
        {
            public FinalPositionZoneType Type;
            public Material ZoneMaterial;
        }

        public enum FinalPositionZoneType
        {
            FINALPOSITION
        }

        public List<FinalPositionZoneMaterial> FinalPositionZoneMaterials;

        /// <summary>
        /// Fraction of a robot body collider's bounds volume that must lie inside the zone bounds,
        /// from 0 to 1.
        /// </summary>
        [Range(0f, 1f)]
        public float minPercentInside = 0.5f;

        /// The list of Braverex objects inside the zone.
        public List<GameObject> RobotsInsideZone = new List<GameObject>();
        private FinalPositionZoneType _zoneType = FinalPositionZoneType.FINALPOSITION;

        public Collider FloorCollider;
        public Collider ZoneCollider;

        //-----------------------------------------------------------------------------------------
        // Called for every Collider other that touches the trigger.
        // See: https://docs.unity3d.com/ScriptReference/Collider.OnTriggerStay.html
        //-----------------------------------------------------------------------------------------
        public void OnTriggerStay(Collider other) {
            var go = other.transform.gameObject;
            if (go.tag.Equals("RobotBodyCollider")) {
                var braverexRoot = go;
                // Walks up until the parent is the scene root, so braverexRoot ends as the child
                // directly under the root. A collider whose own parent is the root keeps itself.
                while (braverexRoot.transform.parent != braverexRoot.transform.root) {
                    braverexRoot = braverexRoot.transform.parent.gameObject;
                }

                // Stay re-checks every physics step, so a robot that entered below the threshold
                // is added later once it moves far enough in, and is dropped again if it backs out
                // while still touching.
                if (BoundsContainedPercentage(other) >= minPercentInside) {
                    if (!RobotsInsideZone.Contains(braverexRoot)) {
                        RobotsInsideZone.Add(braverexRoot);
                        Debug.Log("FinalPositionZone.OnTriggerStay: added " + braverexRoot.name + " to zone");

                    }
                }
                else  {
                    if (RobotsInsideZone.Contains(braverexRoot)) {
                        RobotsInsideZone.Remove(braverexRoot);
                        Debug.Log("FinalPositionZone.OnTriggerStay: removed " + braverexRoot.name + " from zone");
                    }
                }
            }
        }

        //-----------------------------------------------------------------------------------------
        // Called for every Collider other that enters the trigger.
        // See: https://docs.unity3d.com/ScriptReference/Collider.OnTriggerEnter.html
        //-----------------------------------------------------------------------------------------
        public void OnTriggerEnter(Collider other) {
            var go = other.transform.gameObject;
            if (go.tag.Equals("RobotBodyCollider")) {
                var braverexRoot = go;
                while (braverexRoot.transform.parent != braverexRoot.transform.root) {
                    braverexRoot = braverexRoot.transform.parent.gameObject;
                }

                // Enter only adds. Removal while still overlapping is left to OnTriggerStay and
                // OnTriggerExit.
                if (BoundsContainedPercentage(other) >= minPercentInside && !RobotsInsideZone.Contains(braverexRoot)) {
                    RobotsInsideZone.Add(braverexRoot);
                    Debug.Log("FinalPositionZone.OnTriggerEnter: added " + braverexRoot.name + " to zone");
                }
            }
        }

        //-----------------------------------------------------------------------------------------
        // Called for every Collider other that exits the collider.
        // See: https://docs.unity3d.com/ScriptReference/Collider.OnTriggerExit.html
        //-----------------------------------------------------------------------------------------
        public void OnTriggerExit(Collider other) {
            var go = other.transform.gameObject;
            if (go.tag.Equals("RobotBodyCollider")) {
                var braverexRoot = go;
                while (braverexRoot.transform.parent != braverexRoot.transform.root) {
                    braverexRoot = braverexRoot.transform.parent.gameObject;
                }

                // Any body collider leaving removes the robot, even if another of its colliders is
                // still inside. The next Stay call adds it back if it still qualifies.
                if (RobotsInsideZone.Contains(braverexRoot)) {
                    RobotsInsideZone.Remove(braverexRoot);
                    Debug.Log("FinalPositionZone.OnTriggerExit: removed " + braverexRoot.name + " from zone");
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
        /// Per axis, takes the part of the object's extent that sticks out past the zone on either
        /// side, and multiplies the inside fractions of all three axes. Example: the
        /// object spans x 4 to 6, the zone spans 0 to 5 with centre 2.5. The overhang is 1 of width
        /// 2, giving 0.5 on x. With y and z fully inside, the result is 0.5.
        /// </summary>
        private float BoundsContainedPercentage(Collider objCollider) {
            var containedPercentage = 1f;

            var objBounds = objCollider.bounds;
            var zoneBounds = ZoneCollider.bounds;

            for (var i = 0; i < 3; i++) {
                var diffFromCoordCenter = Mathf.Max(0f, objBounds.max[i] - zoneBounds.max[i])
                    + Mathf.Max(0f, zoneBounds.min[i] - objBounds.min[i]);

                // Clamp01 keeps each factor in 0 to 1 when the overhang is larger than the size. A
                // zero size divides by zero.
                containedPercentage *= Mathf.Clamp01(1 - diffFromCoordCenter / objBounds.size[i]);
            }

            return containedPercentage;
        }

        public void SetZoneType() {

            SetZoneType(FinalPositionZoneType.FINALPOSITION);

        }

        public void SetZoneType(FinalPositionZoneType zoneType) {
            switch (zoneType) {
                case FinalPositionZoneType.FINALPOSITION:
                    _zoneType = FinalPositionZoneType.FINALPOSITION;

                    break;
            }

            SetZoneMaterial();
        }

        /// <summary>
        /// Falls back to the first list entry when no entry matches the type, so the list must hold
        /// at least one entry.
        /// </summary>
        public void SetZoneMaterial() {
            var objectRenderer = GetComponentInChildren<Renderer>();
            var material = FinalPositionZoneMaterials[0].ZoneMaterial;

            foreach (var zoneMat in FinalPositionZoneMaterials) {
                if (zoneMat.Type == _zoneType) material = zoneMat.ZoneMaterial;
            }

            objectRenderer.material = material;
        }

        public string GetZoneType() {
            return _zoneType.ToString();
        }
    }
}

using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex
{
    /// <summary>
    /// Rebuilds its candidate list every frame from two scene containers and keeps a running set of
    /// objects within DetectionRadius.
    /// </summary>
    public class SlowBraverexObjectDetector : MonoBehaviour
    {
        // START PRIVATE
        private List<GameObject> _detectableObjects = new();
        // END PRIVATE
        // START PUBLIC
        public List<GameObject> ObjectsInRange = new(); // We can store only tracked object, but I'd rather store anything here and use it for different things
        // END PUBLIC
        // START PUBLIC_INSPECTOR
        [Range(1f, 150f)] public float DetectionRadius = 45f;
        // END PUBLIC_INSPECTOR

        // START INIT
        void Start()
        {
        }
        // END INIT

        // START DATA
        void Update()
        {
            // Both "SpawnedRobots" and "InteractableObjects" must exist in the scene, since Find
            // is used without a null check.
            _detectableObjects = new List<GameObject>();
            foreach (Transform childRobot in GameObject.Find("SpawnedRobots").transform)
            {
                _detectableObjects.Add(childRobot.gameObject);
            }
            foreach (Transform childObject in GameObject.Find("InteractableObjects").transform)
            {
                _detectableObjects.Add(childObject.gameObject);
            }
            
            foreach (var extraDetectable in _detectableObjects)
            {
                var calculatedDistance = Vector3.Distance(gameObject.transform.position, extraDetectable.transform.position);
                // The detector's own object is excluded, and the Contains check keeps the list
                // free of duplicates.
                if (calculatedDistance <= DetectionRadius &&
                    !ObjectsInRange.Contains(extraDetectable) && extraDetectable != gameObject)
                {
                    ObjectsInRange.Add(extraDetectable);
                }

                // Only objects still under the containers are rechecked, so anything removed from
                // them stays in ObjectsInRange.
                if (calculatedDistance > DetectionRadius &&
                    ObjectsInRange.Contains(extraDetectable))
                {
                    ObjectsInRange.Remove(extraDetectable);
                }
            }
        }
        // END DATA

        // START API
        public bool IsBraverexInRange()
        {
            foreach (var gameObj in ObjectsInRange)
            {
                // Robots are recognised only by the "BraverexAgent" tag.
                if (gameObj.tag == "BraverexAgent")
                    return true;
            }

            return false;
        }

        public QRInfo ClosestSpeedSignValue()
        {
            // Starting above the radius means any object in range beats the initial value; returns
            // null when no tagged sign with QRInfo is in range.
            var closestDistance = DetectionRadius + 100f; // We set a max detection range higher than we should.
            QRInfo closestInfo = null;
            
            foreach (var gameObj in ObjectsInRange)
            {
                if (gameObj.tag == "Interactable" && gameObj.GetComponentInChildren<QRInfo>() != null)
                {
                    var infoComponent = gameObj.GetComponentInChildren<QRInfo>();
                    var objectDistance = Vector3.Distance(gameObject.transform.position, gameObj.transform.position);
                    if(objectDistance < closestDistance)
                    {
                        closestDistance = objectDistance;
                        closestInfo = infoComponent;
                    }
                }
            }
            
            return closestInfo;
        }
        // END API
    }
}

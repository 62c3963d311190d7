/*
 * Lays out the box delivery scene at start: the robot spawner is moved a fixed x distance from the
 * terrain's south wall and respawned, and every ArUco is lined up just off the north wall. With
 * randomizing on, ArUco and delivery zone pairs trade places at random, and each spawnable area
 * gets one box at a random spot tagged with an id pooled from the zones' valid ids. With it off,
 * each area gets a box at its bounds' centre tagged 0, 1, 2 in list order. Each area is then
 * deactivated.
 */
using System.Collections.Generic;
using Braverex.Modules;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Simulator.Scenes
{
    [RequireComponent(typeof(RandomSceneController))]
    public class BoxesArUcosRandomScene : MonoBehaviour
    {

        public List<GameObject> SpawnableAreas;
        public GameObject box;
        public List<GameObject> ArUcos;
        public List<GameObject> DeliveryZones;
        public GameObject Terrain;
        private BraverexSpawner Spawner;

        private List<Vector3> _arUcosPositions = new List<Vector3>();
        private List<Vector3> _deliveryZonesPositions = new List<Vector3>();
        private List<int> _boxesIds = new List<int>();

        // Start is called before the first frame update
        private void Start()
        {
            var RandomSceneController = GetComponent<RandomSceneController>();

            // Braverex position
            GameObject southWall = Terrain.GetComponent<FloorScaler>().SouthWall;
            GameObject northWall = Terrain.GetComponent<FloorScaler>().NorthWall;
            // Uses the first spawner listed by the BraverexInterface object's
            // BraverexSpawnerManager; setup and respawn follow the move.
            Spawner = GameObject.Find("BraverexInterface").GetComponent<BraverexSpawnerManager>().SceneSpawners[0];
            Vector3 pos = Spawner.transform.position;
            float spawnPos = southWall.transform.position.x + 3.5f;
            pos.x = spawnPos;
            Spawner.transform.position = pos;
            Spawner.SetupSpawner();
            Spawner.RespawnRobot();

            // ArUcos and DeliveryZones
            float zoneArucoPos = northWall.transform.position.x - 0.07f;

            foreach (GameObject arUco in ArUcos) {
                Vector3 arUcoPos = arUco.transform.position;
                arUcoPos.x = zoneArucoPos;
                arUco.transform.position = arUcoPos;
                _arUcosPositions.Add(arUco.transform.position);
            }
            foreach (GameObject deliveryZone in DeliveryZones) {
                _deliveryZonesPositions.Add(deliveryZone.transform.position);
            }

            // Box
            GameObject interactableObjects = GameObject.Find("InteractableObjects");

            if (RandomSceneController.RandomBehaviourEnabled)
            {
                // ArUco i and delivery zone i both move to the slots at one drawn index, so pairs
                // trade places together and each slot is used once; DeliveryZones needs at least
                // as many entries as ArUcos.
                for (int i = 0; i < ArUcos.Count;i++)
                {
                    int index = Random.Range(0, _arUcosPositions.Count);
                    GameObject aruco = ArUcos[i];
                    GameObject zone = DeliveryZones[i];
                    
                    // Every zone's valid ids are pooled for the boxes.
                    var ids = zone.GetComponent<UnloadBoxZone>().GetZoneValidIds();
                    _boxesIds.AddRange(ids);

                    Vector3 arucoPosition = _arUcosPositions[index];
                    Vector3 deliveryZonePosition = _deliveryZonesPositions[index];

                    _arUcosPositions.RemoveAt(index);     // Remove assignend position
                    _deliveryZonesPositions.RemoveAt(index);

                    aruco.transform.position = arucoPosition;
                    zone.transform.position = deliveryZonePosition;
                }

                foreach (GameObject spawnableArea in SpawnableAreas)
                {
                    Bounds bounds = spawnableArea.GetComponent<Renderer>().bounds;

                    Vector3 min = bounds.min;
                    Vector3 max = bounds.max;

                    // Each box takes a different pooled id; with fewer ids than areas,
                    // Random.Range(0, 0) returns 0 and indexing the empty list throws.
                    int box_pos = Random.Range(0, _boxesIds.Count);
                    int box_id = _boxesIds[box_pos];
                    _boxesIds.RemoveAt(box_pos);

                    // Boxes start at the bottom of the area's bounds at a random x and z.
                    Vector3 newPosition = new Vector3(
                        Random.Range(min.x, max.x),
                        min.y,
                        Random.Range(min.z, max.z)
                    );

                    GameObject obj = Instantiate(box, newPosition, Quaternion.identity, interactableObjects.transform);

                    obj.GetComponent<ArUcoConfigurator>().TagId = box_id;
                    obj.GetComponent<DetectableObject>();
                    spawnableArea.SetActive(false);
                }
            }
            else
            {
                int i = 0;
                foreach (GameObject spawnableArea in SpawnableAreas)
                {
                    Bounds bounds = spawnableArea.GetComponent<Renderer>().bounds;

                    Vector3 min = bounds.min;
                    Vector3 max = bounds.max;

                    // The centre of the bounds, height included, unlike the random branch, which
                    // uses the bottom.
                    var newPosition = Vector3.Lerp(min, max, 0.5f);

                    GameObject obj = Instantiate(box, newPosition, Quaternion.identity, interactableObjects.transform);

                    obj.GetComponent<ArUcoConfigurator>().TagId = i;
                    obj.GetComponent<DetectableObject>();
                    spawnableArea.SetActive(false);
                    i++;
                }
            }
        }
    }
}

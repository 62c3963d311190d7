/*
 * At scene start, when randomizing is on, places each cylinder at a random point in a different
 * spawner area and shuffles the QR goals among their own starting poses.
 */
using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Simulator.Scenes
{
    [RequireComponent(typeof(RandomSceneController))]
    public class ColorNavigationRandomSceneController : MonoBehaviour
    {
        public List<GameObject> Cylinders;
        public List<GameObject> CylinderSpawners;
        public List<GameObject> QRGoals;
        
        private List<Vector3> _qrGoalsPositions = new List<Vector3>();
        private List<Quaternion> _qrGoalsRotations = new List<Quaternion>();

        // Start is called before the first frame update
        private void Start()
        {
            var randomScene = GetComponent<RandomSceneController>();

            if (randomScene.RandomBehaviourEnabled)
            {
                // Areas are drawn from a shrinking copy, so no two cylinders share one; there must
                // be at least as many spawners as cylinders.
                List<GameObject> _availableAreas = new List<GameObject>(CylinderSpawners);
                foreach (GameObject cylinder in Cylinders)
                {
                    int position = Random.Range(0, _availableAreas.Count);
                    Bounds bounds = _availableAreas[position].GetComponent<Renderer>().bounds;
                    // Cylinders land at the bottom of the area's bounds.
                    Vector3 newPosition = new Vector3(
                        Random.Range(bounds.min.x, bounds.max.x),
                        bounds.min.y,
                        Random.Range(bounds.min.z, bounds.max.z)
                    );
                    cylinder.transform.position = newPosition;
                    _availableAreas.RemoveAt(position);
                }

                // All goal poses are recorded before any goal moves, so later draws still read
                // original places.
                foreach (GameObject goal in QRGoals)
                {
                    _qrGoalsPositions.Add(goal.transform.position);
                    _qrGoalsRotations.Add(goal.transform.rotation);
                }
                for (int i = 0; i < QRGoals.Count; i++)
                {
                    // Position and rotation are read and removed at the same index, so each pose
                    // stays whole and is used once.
                    int position = Random.Range(0, _qrGoalsPositions.Count);
                    GameObject goal = QRGoals[i];
                    Vector3 v3 = _qrGoalsPositions[position];
                    Quaternion q = _qrGoalsRotations[position];
                    _qrGoalsPositions.RemoveAt(position);
                    _qrGoalsRotations.RemoveAt(position);

                    goal.transform.position = v3;
                    goal.transform.rotation = q;
                }
            }
        }
    }
}

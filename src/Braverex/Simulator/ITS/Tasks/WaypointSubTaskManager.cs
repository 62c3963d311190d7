/*
 * Runs the same route logic as WaypointManager, as an ISubtask. It is the component WayPointMarker
 * looks up on its parent: the marker calls NextWaypoint when its trigger counts an entry and takes
 * its trigger radius from DetectionRadius. Start sets up the arrow path and the first leg's
 * sub-handles. Each NextWaypoint call then moves to the next handle's leg or, past the last, plays
 * the marker's particles.
 */
using System;
using System.Collections.Generic;
using Selvador.SmartProceduralIndicators;
using UnityEngine;

namespace Braverex.Simulator.ITS.Tasks
{
    public class WaypointSubTaskManager : MonoBehaviour, ISubtask
    {
        public Vector3 Origin;
        public List<GameObject> WaypointHandles = new List<GameObject>();
        private List<GameObject> _subWaypointHandles = new List<GameObject>();
        private List<float> _waypointScores = new List<float>();
        public GameObject WaypointMarker;

        public SmartArrow Arrow;
        private int _currentWaypoint = 0;

        public float SubWaypointDistance = 10f;
        /// <summary>
        /// Read by WayPointMarker in its Start as its trigger radius.
        /// </summary>
        public float DetectionRadius = 0.5f;

        // Start is called before the first frame update
        void Start()
        {
            WaypointMarker.GetComponent<WayPointMarker>().TargetPosition = WaypointHandles[0].transform.position;
            ((PointListArrowPath)Arrow.arrowPath).customPath = new List<Vector3>();
            ((PointListArrowPath)Arrow.arrowPath).customPath.Add(Origin);
            foreach (GameObject handle in WaypointHandles)
            {
                ((PointListArrowPath)Arrow.arrowPath).customPath.Add(handle.transform.position);
            }

            Arrow.UpdateArrow(true, true);

            List<Vector3> subPoints = new List<Vector3>();
            generatePoints(Origin, WaypointHandles[0].transform.position, subPoints, SubWaypointDistance);
            Debug.LogWarning(subPoints.ToString());
            foreach (Vector3 subP in subPoints)
            {
                // Sub-handles made here are not parented, whereas those made in NextWaypoint go
                // under the child SubWaypointHandles.
                GameObject subWHandle = Instantiate(transform.Find("SubWaypointHandle").gameObject);
                subWHandle.transform.position = subP;
                _subWaypointHandles.Add(subWHandle);
            }
        }

        // Update is called once per frame
        void Update()
        {
        }

        public void NextWaypoint()
        {
            // The index moves first, so the bound check and the leg below use the new value.
            // Removing path point 0 makes the arrow start at the handle just reached.
            _currentWaypoint += 1;
            ((PointListArrowPath)Arrow.arrowPath).customPath.RemoveAt(0);
            Arrow.UpdateArrow(true, true);
            foreach (GameObject handle in _subWaypointHandles)
            {
                Destroy(handle);
            }

            _subWaypointHandles = new List<GameObject>();
            // Once the index reaches WaypointHandles.Count, no new sub-handles are made and the
            // marker keeps its last target.
            if (_currentWaypoint < WaypointHandles.Count)
            {
                WaypointMarker.GetComponent<WayPointMarker>().TargetPosition =
                    WaypointHandles[_currentWaypoint].transform.position;

                List<Vector3> subPoints = new List<Vector3>();
                generatePoints(WaypointHandles[_currentWaypoint - 1].transform.position,
                    WaypointHandles[_currentWaypoint].transform.position, subPoints, SubWaypointDistance);
                Debug.LogWarning(subPoints.ToString());
                foreach (Vector3 subP in subPoints)
                {
                    GameObject subWHandle = Instantiate(transform.Find("SubWaypointHandle").gameObject);
                    // Requires a child named SubWaypointHandles; each copy is moved under it after
                    // being positioned.
                    var subWaypointsParent = transform.Find("SubWaypointHandles").gameObject;
                    subWHandle.transform.position = subP;
                    subWHandle.transform.parent = subWaypointsParent.transform;
                    _subWaypointHandles.Add(subWHandle);
                }
            }
            else
            {
                WaypointMarker.GetComponent<WayPointMarker>().PlayParticles();
            }
        }

        public void generatePoints(Vector3 from, Vector3 to, List<Vector3> result, float distance)
        {
            // The sub-point count is the leg length divided by the spacing, truncated. A 35-unit
            // leg at spacing 10 gives 3 points, at 1/6, 1/2 and 5/6 of the leg, which is 5.83,
            // 17.5 and 29.17 units in.
            int chunkAmount = (int) (Vector3.Distance(from, to) / distance);

            float chunkDistance = 1 / (float) chunkAmount;
            float lerpValue = 0f;
            // A leg shorter than one spacing yields no points and a logged error; exactly one
            // chunk places a single point at the midpoint.
            if (chunkAmount == 0)
            {
                Debug.LogError("chunkAmount Distance must be > 0 instead of " + chunkAmount);
                return;
            }
            else if (chunkAmount == 1)
            {
                result.Add(Vector3.Lerp(from, to, 0.5f));

                return;
            }

            for (int i = 0; i < chunkAmount; i++)
            {
                if (i == 0)
                {
                    lerpValue = chunkDistance / 2;
                }
                else
                {
                    lerpValue += chunkDistance;
                }

                result.Add(Vector3.Lerp(from, to, lerpValue));
            }
        }


        public void foo()
        {
        }
    }
}

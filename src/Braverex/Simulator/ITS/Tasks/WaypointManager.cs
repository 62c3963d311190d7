/*
 * Guides a route through WaypointHandles in order. Start points the marker at the first handle,
 * gives the arrow the full path from Origin through every handle, and fills the first leg with
 * evenly spaced copies of the child SubWaypointHandle. Each NextWaypoint call advances the index,
 * trims the arrow path and replaces the sub-handles for the new leg while retargeting the marker;
 * past the last handle it plays the marker's particles instead. WaypointHandles must hold at least
 * one entry, since Start reads index 0.
 */
using System;
using System.Collections.Generic;
using Selvador.SmartProceduralIndicators;
using UnityEngine;
using UnityEngine.Serialization;

namespace Braverex.Simulator.ITS.Tasks
{
    public class WaypointManager : MonoBehaviour
    {
        public Vector3 Origin;
        public List<GameObject> WaypointHandles = new List<GameObject>();
        public List<GameObject> _subWaypointHandles = new List<GameObject>();
        public GameObject WaypointMarker;

        public SmartArrow Arrow;
        /// <summary>
        /// Index of the handle the marker is heading to; it reaches WaypointHandles.Count once the
        /// route is done.
        /// </summary>
        private int _currentWaypoint = 0;

        /// <summary>
        /// Spacing in world units between sub-handles; a leg shorter than this gets none.
        /// </summary>
        public float SubWaypointDistance = 10f;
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
            generatePointsNew(Origin, WaypointHandles[0].transform.position, subPoints, SubWaypointDistance);
            Debug.LogWarning(subPoints.ToString());
            foreach (Vector3 subP in subPoints)
            {
                // Copies are made without a parent, so they sit at the scene root; the template
                // child itself stays in place.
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
            // Dropping the first path point makes the arrow start at the handle just reached. The
            // path starts with one more point than there are handles, and each call removes one.
            _currentWaypoint += 1;
            ((PointListArrowPath)Arrow.arrowPath).customPath.RemoveAt(0);
            Arrow.UpdateArrow(true,true);
            foreach(GameObject handle in _subWaypointHandles)
            {
                Destroy(handle);
            }

            _subWaypointHandles = new List<GameObject>();
            if (_currentWaypoint < WaypointHandles.Count)
            {
                WaypointMarker.GetComponent<WayPointMarker>().TargetPosition = WaypointHandles[_currentWaypoint].transform.position;

                List<Vector3> subPoints = new List<Vector3>();
                // The new leg runs from the handle just reached to the next one.
                generatePointsNew(WaypointHandles[_currentWaypoint - 1].transform.position,
                    WaypointHandles[_currentWaypoint].transform.position, subPoints, SubWaypointDistance);
                Debug.LogWarning(subPoints.ToString());
                foreach (Vector3 subP in subPoints)
                {
                    GameObject subWHandle = Instantiate(transform.Find("SubWaypointHandle").gameObject);
                    subWHandle.transform.position = subP;
                    _subWaypointHandles.Add(subWHandle);
                
                }
            }
            else
            {
                // Past the last handle, the marker's target is left unchanged and only its
                // particles start.
                WaypointMarker.GetComponent<WayPointMarker>().PlayParticles();
            }
        }

        public void generatePoints(Vector3 from, Vector3 to, List<Vector3> result, int chunkAmount)
        {
            // This is computed before the zero check. Float division by zero gives Infinity rather
            // than an exception, and the value is unused on that path.
            float chunkDistance = 1 / (float) chunkAmount;
            float lerpValue = 0f;
            if (chunkAmount == 0)
            {
                Debug.LogError("chunkAmount Distance must be > 0 instead of " + chunkAmount);
                return;
            }else if (chunkAmount == 1)
            {
                result.Add(Vector3.Lerp(from, to, 0.5f));
                
                return;
            }

            // Points sit at the middles of chunkAmount equal segments: for 4 they are at 0.125,
            // 0.375, 0.625 and 0.875 of the way. A negative count adds nothing.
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
        public void generatePointsNew(Vector3 from, Vector3 to, List<Vector3> result, float distance)
        {
            // Truncates the leg length over the spacing. A 25-unit leg at spacing 10 gives 2
            // chunks, with points 6.25 and 18.75 units from the start; a 9-unit leg gives 0, and
            // only an error is logged.
            int chunkAmount = (int)(Vector3.Distance(from, to) / distance);

            float chunkDistance = 1 / (float) chunkAmount;
            float lerpValue = 0f;
            if (chunkAmount == 0)
            {
                Debug.LogError("chunkAmount Distance must be > 0 instead of " + chunkAmount);
                return;
            }else if (chunkAmount == 1)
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
    }
}

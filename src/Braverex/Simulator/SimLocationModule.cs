/*
 * Indexes the robots under a "SpawnedRobots" object by their BraverexIDX, moves one when a
 * SIM-LOCATION-SET command arrives through the RemoteSimControl on the same object, and reports
 * each robot's position and rotation as a SIM-LOCATION status whenever the throttle allows.
 * Positions leave multiplied by positionScaleFactor and arrive divided by it, so with factor 100 a
 * robot at x 1.5 reports 150, and a command with 150 puts it back at 1.5. Rotations pass through
 * as Euler degrees without scaling. The robot index is filled once in Startup, so robots added
 * later are neither moved nor reported.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Braverex.Modules;
using Braverex.Simulator.Commands;
using System.Globalization;
using Braverex.Modules.Commands;
using UnityEngine;
using Newtonsoft.Json;


namespace Braverex.Simulator
{
    [RequireComponent(typeof(RemoteSimControl))]
    public class SimLocationModule : MonoBehaviour
    {
        RemoteSimControl _remoteSimControl;

        /// <summary>
        /// If left unset it is looked up by name in Startup; when still not found, no robots are
        /// indexed, nothing is reported and every move command fails on lookup.
        /// </summary>
        public GameObject SpawnedRobots;
        /// <summary>
        /// Keyed by BraverexIDX and built once from the direct children of SpawnedRobots.
        /// </summary>
        private Dictionary<int, Transform> SpawnedRobotTransforms = new Dictionary<int, Transform>();
        private Dictionary<int, Transform> _LastRobotTransforms = new Dictionary<int, Transform>();

        public float positionScaleFactor = 100; // meters to centimeters factor.
        /// <summary>
        /// Minimum gap in milliseconds between reports; with 500 a report goes out at most about
        /// twice per second, and 0 allows one whenever the millisecond clock has advanced.
        /// </summary>
        public int maxRemoteNotificationPeriod;
        /// <summary>
        /// Milliseconds derived from DateTime.Now ticks; starting at 0 lets the first check pass.
        /// </summary>
        private long lastNotificationTime = 0;

        /// <summary>
        /// Target of the JSON parameters, shaped like {"X":1,"Y":2,"Z":3}; Newtonsoft matches the
        /// property names case-insensitively and leaves missing ones at 0.
        /// </summary>
        public class Point3
        {
            public float X { get; set; }
            public float Y { get; set; }
            public float Z { get; set; }

        }
        // Start is called before the first frame update.
        void Start()
        {
            Startup();
        }

        void Startup()
        {
            _remoteSimControl = GetComponent<RemoteSimControl>();

            if (SpawnedRobots == null)
            {
                SpawnedRobots = GameObject.Find("SpawnedRobots");
            }
            if (SpawnedRobots != null)
            {
                // Enumerating a Transform visits its direct children only, not deeper descendants.
                foreach (Transform robot in SpawnedRobots.transform)
                {
                    // Every child of SpawnedRobots needs a BraverexFramework, and two robots with
                    // the same BraverexIDX make Add throw.
                    var idx = robot.gameObject.GetComponent<BraverexFramework>().BraverexIDX;
                    SpawnedRobotTransforms.Add(idx, robot);
                }
                _LastRobotTransforms = SpawnedRobotTransforms;
            }     
            
            // Expects parameters "id", "position" and "rotation"; a missing key, a non-numeric id
            // or bad JSON throws inside the executor and is logged by RemoteSimControl.Update.
            _remoteSimControl.RegisterCommand(
                    "SIM-LOCATION-SET",
                    (Command c, RemoteSimControl rcmodule) =>
                    {
                        
                        int idx = int.Parse(c.Parameters["id"]);
                        Point3 position = null;
                        Point3 rotation = null;
                        // Only the exact text "{}" keeps the current value; "{ }" with a space
                        // still deserialises, to a Point3 of zeros.
                        if (c.Parameters["position"] != "{}")
                        {
                            position = JsonConvert.DeserializeObject<Point3>(c.Parameters["position"]);
                        }
                        if (c.Parameters["rotation"] != "{}")
                        {
                            rotation = JsonConvert.DeserializeObject<Point3>(c.Parameters["rotation"]);
                        }

                        SetRobotLocation(idx, position, rotation);
                        return;
                    }
                );    
            
          
        }  


        // Update is called once per frame.
        void Update()
        {
            NotifyRobotLocations();
        }

        
        public void SetRobotLocation(int idx, Point3 position, Point3 rotation)
        {
            // An id not in the index throws KeyNotFoundException.
            GameObject robot = SpawnedRobotTransforms[idx].gameObject;
            MoveRobot(robot, position, rotation);
        }

        /// <summary>
        /// Zeroes velocities and freezes every affected body, teleports the robot, then sets
        /// constraints to None whatever they held before.
        /// </summary>
        public void MoveRobot(GameObject robot, Point3 position, Point3 rotation)
        {

            Vector3 _position;
            if (position == null)
            {
                _position = robot.transform.position;
            }
            else
            {
                _position = new Vector3(position.X, position.Y, position.Z);
                // For example (150, 0, 300) divided by 100 gives (1.5, 0, 3).
                _position = _position / positionScaleFactor;
            }

            Vector3 _rotation;
            if (rotation == null)
            {
                _rotation = robot.transform.rotation.eulerAngles;
            }
            else
            {
                _rotation = new Vector3(rotation.X, rotation.Y, rotation.Z);
            }

            BraverexFramework framework = robot.GetComponent<BraverexFramework>();
            // Motors are stopped only when the framework exposes an IRob.
            if (framework.GetIRob() != null)
            {
                framework.GetIRob().StopMotors();
            }
            

            Rigidbody bodyRBody = robot.GetComponent<Rigidbody>();
            bodyRBody.angularVelocity = Vector3.zero;
            bodyRBody.velocity = Vector3.zero;

            // The robot and its smartphone object each need a Rigidbody, otherwise these lines
            // throw.
            Rigidbody phoneRBody = framework.smartphone.GetComponent<Rigidbody>();
            phoneRBody.angularVelocity = Vector3.zero;
            phoneRBody.velocity = Vector3.zero;

            Rigidbody pusherRBody = null;
            // The pusher collider is looked up by a fixed child path, and only when a PusherModule
            // is attached.
            if (robot.GetComponent<PusherModule>() != null)
            {
                pusherRBody = robot.transform.Find("body/pusher/fake_collider").GetComponent<Rigidbody>();
                pusherRBody.angularVelocity = Vector3.zero;
                pusherRBody.velocity = Vector3.zero;
                pusherRBody.constraints = RigidbodyConstraints.FreezeAll;
            }


            Rigidbody objectPusherRBody = null;
            if (robot.GetComponent<ObjectPusherModule>() != null)
            {
                objectPusherRBody = robot.transform.Find("body/pusher_objects/fake_collider").GetComponent<Rigidbody>();
                objectPusherRBody.angularVelocity = Vector3.zero;
                objectPusherRBody.velocity = Vector3.zero;
                objectPusherRBody.constraints = RigidbodyConstraints.FreezeAll;

            }

            // Bodies are frozen before the transform is written and released after it, so physics
            // does not act on them mid-move.
            bodyRBody.constraints = RigidbodyConstraints.FreezeAll;

            phoneRBody.constraints = RigidbodyConstraints.FreezeAll;

            robot.transform.position = _position;
            robot.transform.rotation = Quaternion.Euler(_rotation);

            if (pusherRBody != null)
            {
                pusherRBody.constraints = RigidbodyConstraints.None;
            }

            if (objectPusherRBody != null)
            {
                objectPusherRBody.constraints = RigidbodyConstraints.None;
            }

            bodyRBody.constraints = RigidbodyConstraints.None;
            phoneRBody.constraints = RigidbodyConstraints.None;
        }

        /// <summary>
        /// Emits one status per robot; the time is updated only after the loop, so once the
        /// interval has passed every robot is reported in the same frame.
        /// </summary>
        public void NotifyRobotLocations()
        {
            bool notified = false;
            foreach (KeyValuePair<int, Transform> robotTransform in SpawnedRobotTransforms)
            {

                if (_remoteSimControl != null && CanNotify())
                {
                    Transform tTransform = robotTransform.Value;
                    // Scaled back to the remote units, for example 1.5 times 100 gives 150.
                    Vector3 position = tTransform.position * positionScaleFactor;
                    
                    Status status = new Status("SIM-LOCATION");
                    status.PutContents("id", robotTransform.Key.ToString());
                    status.PutContents("tx", position.x.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("ty", position.y.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("tz", position.z.ToString(CultureInfo.InvariantCulture));
                    // Unity Euler angles are degrees from 0 to 360, written with the invariant
                    // culture so the decimal separator is always a dot.
                    status.PutContents("rx", tTransform.rotation.eulerAngles.x.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("ry", tTransform.rotation.eulerAngles.y.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("rz", tTransform.rotation.eulerAngles.z.ToString(CultureInfo.InvariantCulture));

                    _remoteSimControl.PostStatus(status);

                    notified = true;
                }
            }
            if (notified)
            {
                _LastRobotTransforms = SpawnedRobotTransforms;
                UpdateLastNotificationTime();
            }
        }

        protected bool HasChanged(Transform t1, Transform t2)
        {
            // True when any position or Euler component differs, using exact float comparison.
            return !(
                t1.position.x == t2.position.x &&
                t1.position.y == t2.position.y &&
                t1.position.z == t2.position.z &&
                t1.rotation.eulerAngles.x == t2.rotation.eulerAngles.x &&
                t1.rotation.eulerAngles.y == t2.rotation.eulerAngles.y &&
                t1.rotation.eulerAngles.z == t2.rotation.eulerAngles.z
                );
        }

        protected bool CanNotify()
        {
            // Example: last 10000, now 10400 and period 500 gives 400, not above 500, so no report
            // goes out yet.
            return (((DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) - lastNotificationTime) > maxRemoteNotificationPeriod);
        }

        protected void UpdateLastNotificationTime()
        {
            lastNotificationTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }

    }
}

/*
 * Reports and moves scene objects tagged "Interactable" that carry CustomWorldObjectData, using
 * the same scaling and throttle as the robot location module. Unlike the robots, the object set is
 * rebuilt from the scene on every call to GetInteractableObjects, which runs each frame in
 * NotifyObjectLocations and on each SIM-OBJECT-LOCATION-SET command, so added or removed objects
 * are picked up. Objects are keyed by their upper-cased name, with a numeric suffix for repeats.
 * Position is read and written on the object's root, while rotation uses its child
 * "PositionPivot/RotationPivot".
 */
using System;
using System.Collections.Generic;
using Braverex.Simulator.Commands;
using System.Globalization;
using Braverex.Simulator.Scenes.Custom;
using System.Linq;
using Braverex.Modules.Commands;
using UnityEngine;
using Newtonsoft.Json;

namespace Braverex.Simulator
{
    [RequireComponent(typeof(RemoteSimControl))]
    public class SimObjectLocationModule : MonoBehaviour
    {
        RemoteSimControl _remoteSimControl;
        /// <summary>
        /// Overwritten with the current keys each time GetInteractableObjects runs.
        /// </summary>
        public List<string> InteractableObjectsIds = new List<string>();
        public float positionScaleFactor = 100; // meters to centimeters factor.
        public int maxRemoteNotificationPeriod;
        private long lastNotificationTime = 0;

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

            // Expects parameters "object-id", "position" and "rotation", where "{}" keeps that
            // part unchanged.
            _remoteSimControl.RegisterCommand(
                    "SIM-OBJECT-LOCATION-SET",
                    (Command c, RemoteSimControl rcmodule) =>
                    {

                        // Upper-cased later, so the id matches case-insensitively; an unknown id
                        // throws KeyNotFoundException, which RemoteSimControl logs.
                        string object_id = c.Parameters["object-id"];
                        Point3 position = null;
                        Point3 rotation = null;
                        if (c.Parameters["position"] != "{}")
                        {
                            position = JsonConvert.DeserializeObject<Point3>(c.Parameters["position"]);
                        }
                        if (c.Parameters["rotation"] != "{}")
                        {
                            rotation = JsonConvert.DeserializeObject<Point3>(c.Parameters["rotation"]);
                        }

                        SetObjectLocation(object_id, position, rotation);
                        return;
                    }
                );
       
        }


        // Update is called once per frame
        void Update()
        {
            NotifyObjectLocations();
        }

        private Dictionary<string, Transform> GetInteractableObjects()
        {
            GameObject[] interactableObjects = GameObject.FindGameObjectsWithTag("Interactable");
            Dictionary<string, Transform> notifyableObjects = new Dictionary<string, Transform>();

            for (int i = 0; i < interactableObjects.Length; i++)
            {
                GameObject go = interactableObjects[i];
                // Tagged objects without CustomWorldObjectData are left out of both reporting and
                // moving.
                if (go.GetComponent<CustomWorldObjectData>() == null)
                {
                    continue;
                }
                string key = go.name;
                // Objects with an empty name are keyed as DEFAULT.
                if (key == "")
                {
                    key = "DEFAULT";
                }

                //Rename the key if it is repeated.
                string originalKey = key;
                int suffix = 1;
                // Three objects named "Box" become BOX, BOX-01 and BOX-02, assigned in the order
                // FindGameObjectsWithTag returns them.
                while (notifyableObjects.Keys.Contains(key.ToUpper()))
                {
                    key = string.Format("{0}-{1:00}", originalKey, suffix);
                    suffix++;
                }
                notifyableObjects.Add(key.ToUpper(), go.transform);
            }

            InteractableObjectsIds = notifyableObjects.Keys.ToList();
            return notifyableObjects;
        }

        public void SetObjectLocation(string object_id, Point3 position, Point3 rotation)
        {

            // Rebuilds the map for each call, so the id must match the keys as they are computed
            // at that moment.
            GameObject intObject = GetInteractableObjects()[object_id.ToUpper()].gameObject;

            MoveObject(intObject, position, rotation);
        }

        public void MoveObject(GameObject intObject, Point3 position, Point3 rotation)
        {

            Vector3 _position;
            if (position == null)
            {
                _position = intObject.transform.position;
            }
            else
            {
                _position = new Vector3(position.X, position.Y, position.Z);
                _position = _position / positionScaleFactor;
            }

            Vector3 _rotation;
            if (rotation == null)
            {
                // The pivot path must exist, otherwise this throws.
                Transform objectRotPivot = intObject.transform.Find("PositionPivot/RotationPivot");
                _rotation = objectRotPivot.rotation.eulerAngles;
            }
            else
            {
                _rotation = new Vector3(rotation.X, rotation.Y, rotation.Z);
            }

            // Collects the Rigidbodies on the object and its children so all of them are frozen
            // during the move.
            Rigidbody[] rBodies = intObject.GetComponentsInChildren<Rigidbody>();

            foreach (Rigidbody rb in rBodies)
            {
                rb.angularVelocity = Vector3.zero;
                rb.velocity = Vector3.zero;
                rb.constraints = RigidbodyConstraints.FreezeAll;
            }

            intObject.transform.position = _position;
            Transform objectRotPivotTransform = intObject.transform.Find("PositionPivot/RotationPivot");
            objectRotPivotTransform.rotation = Quaternion.Euler(_rotation);

            // After the move, velocities are zeroed again and constraints are set to None.
            foreach (Rigidbody rb in rBodies)
            {
                rb.angularVelocity = Vector3.zero;
                rb.velocity = Vector3.zero;
                rb.constraints = RigidbodyConstraints.None;
            }
        }       

        public void NotifyObjectLocations()
        {
            bool notified = false;
            var interactables = GetInteractableObjects();
            foreach (KeyValuePair<string, Transform> interactableObject in interactables)
            {
                if (_remoteSimControl != null && CanNotify())
                {
                    Transform tTransform = interactableObject.Value;
                    if (tTransform == null)
                    {
                        continue;
                    }
                    // The position comes from the root and the rotation from the pivot, matching
                    // how MoveObject writes them.
                    Vector3 position = tTransform.position * positionScaleFactor;

                    var rotationPivot = tTransform.Find("PositionPivot/RotationPivot");

                    Status status = new Status("SIM-OBJECT-LOCATION");
                    status.PutContents("object-id", interactableObject.Key.ToString());
                    status.PutContents("tx", position.x.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("ty", position.y.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("tz", position.z.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("rx", rotationPivot.rotation.eulerAngles.x.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("ry", rotationPivot.rotation.eulerAngles.y.ToString(CultureInfo.InvariantCulture));
                    status.PutContents("rz", rotationPivot.rotation.eulerAngles.z.ToString(CultureInfo.InvariantCulture));

                    _remoteSimControl.PostStatus(status);

                    notified = true;
                }
            }
            if (notified)
            {
                // Updated once after the loop, so every object goes out in the same frame.
                UpdateLastNotificationTime();
            }
        }
        protected bool HasChanged(Transform t1, Transform t2)
        {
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
            // Same millisecond throttle as the robot module, with its own timestamp.
            return (((DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond) - lastNotificationTime) > maxRemoteNotificationPeriod);
        }

        protected void UpdateLastNotificationTime()
        {
            lastNotificationTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }
    }
}

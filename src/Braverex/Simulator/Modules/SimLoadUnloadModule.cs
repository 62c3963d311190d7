/*
 * Connects robot load and unload actions to remote commands. At start it maps each child of the
 * SpawnedRobots object by its BraverexIDX and registers SIM-LOAD-ITEM and SIM-UNLOAD-ITEM
 * handlers, which pass a load or unload request to that robot's ItemLoadController. Every frame it
 * also posts a SIM-LOADED-ITEM status for each robot with a controller, throttled by
 * maxRemoteNotificationPeriod.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Braverex.Modules.Commands;
using Braverex.Simulator.Commands;
using UnityEngine;

namespace Braverex.Simulator.Modules
{
    [RequireComponent(typeof(RemoteSimControl))]
    public class SimLoadUnloadModule : MonoBehaviour
    {
        private RemoteSimControl _remoteSimControl;

        public GameObject SpawnedRobots;

        public float positionScaleFactor = 100f;
        private Dictionary<int, Transform> SpawnedRobotTransforms = new Dictionary<int, Transform>();
        private Dictionary<int, Transform> _LastRobotTransforms = new Dictionary<int, Transform>();
        /// <summary>
        /// Milliseconds that must pass before another round of status posts; see CanNotify.
        /// </summary>
        public int maxRemoteNotificationPeriod;
        private long lastNotificationTime;

        void Start()
        {
            Startup();
        }

        private void Startup()
        {
            _remoteSimControl = GetComponent<RemoteSimControl>();

            if (SpawnedRobots == null)
            {
                // Falls back to finding an object by that name only when none was assigned.
                SpawnedRobots = GameObject.Find("SpawnedRobots");
            }

            if (SpawnedRobots != null)
            {
                foreach (Transform item in SpawnedRobots.transform)
                {
                    // Every child of SpawnedRobots needs a BraverexFramework component, or this
                    // throws; a repeated index throws on Add.
                    int braverexIDX = item.gameObject.GetComponent<BraverexFramework>().BraverexIDX;
                    SpawnedRobotTransforms.Add(braverexIDX, item);
                }

                // Assigns the same dictionary, not a copy, so both fields refer to one map.
                _LastRobotTransforms = SpawnedRobotTransforms;
            }

            _remoteSimControl.RegisterCommand("SIM-LOAD-ITEM",
                (Command c, RemoteSimControl rcmodule) =>
                {
                    // int.Parse throws on a non-numeric id, and an id absent from the map throws
                    // in the lookup that follows.
                    int robotidx = int.Parse(c.Parameters["id"]);
                    LoadItemOnRobot(robotidx);
                });

            _remoteSimControl.RegisterCommand("SIM-UNLOAD-ITEM",
                (Command c, RemoteSimControl rcmodule) =>
                {
                    int robotidx = int.Parse(c.Parameters["id"]);
                    UnloadItemOnRobot(robotidx);
                });
        }

        // LoadItem
        private void LoadItemOnRobot(int robotIdx)
        {
            GameObject robot = SpawnedRobotTransforms[robotIdx].gameObject;
            // Robots without an ItemLoadController ignore the command. LoadZoneItem itself loads
            // only inside a load zone while nothing is loaded.
            if (robot.GetComponent<ItemLoadController>() == null)
                return;

            robot.GetComponent<ItemLoadController>().LoadZoneItem();
        }

        private void UnloadItemOnRobot(int robotIdx)
        {
            GameObject robot = SpawnedRobotTransforms[robotIdx].gameObject;
            if (robot.GetComponent<ItemLoadController>() == null)
                return;

            // Unloads only in an unload zone whose item matches the loaded one.
            robot.GetComponent<ItemLoadController>().UnloadItem();
        }


        void Update()
        {
            NotifyRobotLoadStatus();
        }


        public void NotifyRobotLoadStatus()
        {
            bool changed = false;
            foreach (var entry in SpawnedRobotTransforms)
            {
                // CanNotify is checked per robot, but the timestamp moves only after the loop, so
                // once the period has passed every robot is reported in the same frame.
                // lastNotificationTime starts at 0, so the first frame always reports.
                if (_remoteSimControl != null && CanNotify())
                {
                    ItemLoadController itemLoadController = entry.Value.gameObject.GetComponent<ItemLoadController>();
                    // A robot without a controller is skipped; the others are still reported.
                    if (itemLoadController == null)
                        continue;
                    bool loaded = itemLoadController.IsLoaded();
                    Status status = new Status("SIM-LOADED-ITEM");
                    status.PutContents("id", entry.Key.ToString());
                    // Sent every round whether or not the state changed; the bool formats as True
                    // or False.
                    status.PutContents("loaded", loaded.ToString(CultureInfo.InvariantCulture));

                    _remoteSimControl.PostStatus(status);
                    changed = true;
                }
            }

            if (changed)
            {
                _LastRobotTransforms = SpawnedRobotTransforms;
                UpdateLastNotificationTime();
            }
        }


        protected bool HasChanged(Transform t1, Transform t2)
        {

            ItemLoadController info1 = t1.gameObject.GetComponent<ItemLoadController>();
            ItemLoadController info2 = t2.gameObject.GetComponent<ItemLoadController>();

            return (info1.IsLoaded() != info2.IsLoaded());
        }


        protected bool CanNotify()
        {
            // Ticks are 100 ns, so dividing by 10000 gives milliseconds. With a period of 500, a
            // new round starts only after more than 500 ms.
            return ((DateTime.Now.Ticks / 10000) - lastNotificationTime > maxRemoteNotificationPeriod);
        }

        protected void UpdateLastNotificationTime()
        {
            lastNotificationTime = DateTime.Now.Ticks / 10000;
        }
    }
}

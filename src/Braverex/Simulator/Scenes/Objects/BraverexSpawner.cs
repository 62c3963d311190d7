/*
 * Places a robot prefab at a spawner and later puts it back there in its starting state.
 * SetupSpawner must run first, because it stores the spawn position (raised by part of the chassis
 * height) and the rotation of the RotationPivot child. SpawnRobot then creates the robot under the
 * scene's SpawnedRobots object, gives it the stored ID and index, and hands it the module list
 * with incompatible modules switched off. RespawnRobot later works on that same robot: it stops
 * its modules, zeroes and briefly freezes its physics bodies, and moves it back to the stored
 * pose.
 */
using System.Collections.Generic;
using System.Linq;
using Braverex.Modules;
using Braverex.Simulator.Modules;
using UnityEngine;

namespace Braverex.Simulator.Scenes.Objects
{
    public class BraverexSpawner : MonoBehaviour
    {
        public GameObject RobotPrefab;
        public List<ModuleConfig> SpawnerModules = new List<ModuleConfig>();
        public GameObject SpawnedRobot;
        public BraverexFramework SpawnedRobotFramework;
        public string SpawnedBraverexID;
        public int SpawnedBraverexIDX;

        public Vector3 _originalPos;
        public Quaternion _spawnerRotation;

        /// <summary>
        /// Example: a chassis renderer 0.4 tall with LiftPercentage 0.5 raises the stored y by 0.2.
        /// Both values come from the prefab's SpawnInfo. The rotation comes from the
        /// PositionPivot/RotationPivot child, not from the spawner's own transform.
        /// </summary>
        public void SetupSpawner() {
            _originalPos = gameObject.transform.position;
            _spawnerRotation = gameObject.transform.Find("PositionPivot/RotationPivot").rotation;
            Renderer rend = RobotPrefab.GetComponent<SpawnInfo>().ChassisObject.GetComponent<Renderer>();
            float liftPercentage = RobotPrefab.GetComponent<SpawnInfo>().LiftPercentage;
            _originalPos.y += rend.bounds.size.y * liftPercentage;
        }

        /// <summary>
        /// Affects only the first Collider found on this object or its children.
        /// </summary>
        public void ToggleCollider(bool toggle) {
            GetComponentInChildren<Collider>().enabled = toggle;
        }

        public void SpawnRobot() {
            // Needs an active object named SpawnedRobots in the scene. The robot becomes its child
            // and is named with the stored ID.
            GameObject SpawnedRobots = GameObject.Find("SpawnedRobots");
            SpawnedRobot = Instantiate(RobotPrefab, _originalPos, Quaternion.identity, SpawnedRobots.transform);
            SpawnedRobot.name = SpawnedBraverexID;
            SpawnedRobotFramework = SpawnedRobot.GetComponent<BraverexFramework>();
            SpawnedRobotFramework.BraverexID = SpawnedBraverexID;
            SpawnedRobotFramework.BraverexIDX = SpawnedBraverexIDX;
            SpawnedRobot.transform.rotation = Quaternion.identity;
            SpawnedRobot.transform.rotation = _spawnerRotation;

            // Incompatible modules stay in the list with loadModule set to false instead of being
            // removed. The rebuilt list replaces SpawnerModules, and that same list instance is
            // given to the framework.
            List<BraverexSimContext.ModuleEnum> incompatibleModules = RobotPrefab.GetComponent<SpawnInfo>().IncompatibleModules;
            List<ModuleConfig> newSpawnerModules = new List<ModuleConfig>();
            foreach (ModuleConfig moduleConfig in SpawnerModules) {
                ModuleConfig moduleConfigCpy = moduleConfig;
                if (incompatibleModules.Contains(moduleConfigCpy.moduleName)) {
                    moduleConfigCpy.loadModule = false;
                }
                newSpawnerModules.Add(moduleConfigCpy);
            }
            SpawnerModules = newSpawnerModules;
            SpawnedRobotFramework.modulesConfig = SpawnerModules;
        }

        
        // This function is meant to be used for the editor mode, so the base flow to trigger an initialization is different.
        public void RespawnRobot() {

            // Works on the robot and framework stored by SpawnRobot, so SpawnRobot must have run
            // first.
            BraverexFramework robotFramework = SpawnedRobotFramework;
            RemoteControlModule rcModule = robotFramework.GetComponent<RemoteControlModule>();

            if (rcModule != null)
            {
                // The remote-control queue is paused and emptied first so queued commands can't
                // move the robot during the reset. It is resumed at the very end.
                rcModule.SetQueuePaused(true);
                rcModule.ClearCommandsQueue();
            }

            // This will be done in the wheels plugin, but we need to stop the wheels and reset velocity before dealing with the rigidbodies.
            if (robotFramework.GetIRob() != null) {
                robotFramework.GetIRob().StopMotors();
                robotFramework.GetIRob().ResetRob();
            }

            // in case the battery module is present
            SensingModule sensingModule = SpawnedRobot.GetComponent<SensingModule>();
            // The battery is looked up on the SensingModule's smartphone object, not on the robot
            // itself.
            if (sensingModule != null && sensingModule.smartphone.GetComponent<BatteryModule>() != null)
            {
                sensingModule.smartphone.GetComponent<BatteryModule>().ResetBatteryLevel();
            }

            // in case the emotion module is present
            EmotionModule emotionModule = SpawnedRobot.GetComponent<EmotionModule>();
            if (emotionModule != null)
            {
                emotionModule.SetCurrentEmotion(emotionModule.DefaultEmotion);
            }

            // The robot and the framework's smartphone body have their velocities zeroed before
            // repositioning, so no momentum carries over.
            Rigidbody RobotRigidBody = SpawnedRobot.GetComponent<Rigidbody>();
            RobotRigidBody.angularVelocity = Vector3.zero;
            RobotRigidBody.velocity = Vector3.zero;

            Rigidbody smartphoneRigidbody = SpawnedRobotFramework.smartphone.GetComponent<Rigidbody>();
            smartphoneRigidbody.angularVelocity = Vector3.zero;
            smartphoneRigidbody.velocity = Vector3.zero;

            Rigidbody pusherRigidbody = null;
            // Pusher bodies are found by fixed child paths and fully frozen while the robot is
            // moved. They are set back to no constraints after the move.
            if (SpawnedRobot.GetComponent<PusherModule>() != null) {
                pusherRigidbody = SpawnedRobot.transform.Find("body/pusher/fake_collider").GetComponent<Rigidbody>();
                pusherRigidbody.angularVelocity = Vector3.zero;
                pusherRigidbody.velocity = Vector3.zero;
                pusherRigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
            }

            Rigidbody pusherObjectsRigidBody = null;
            if (SpawnedRobot.GetComponent<ObjectPusherModule>() != null) {
                pusherObjectsRigidBody = SpawnedRobot.transform.Find("body/pusher_objects/fake_collider").GetComponent<Rigidbody>();
                pusherObjectsRigidBody.angularVelocity = Vector3.zero;
                pusherObjectsRigidBody.velocity = Vector3.zero;
                pusherObjectsRigidBody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
            }

            if (SpawnedRobot.GetComponent<ItemLoadController>() != null) {
                SpawnedRobot.GetComponent<ItemLoadController>().ForceUnloadItem();
            }

            // The robot returns to the pose SpawnRobot used: the stored lifted position and the
            // RotationPivot rotation.
            SpawnedRobot.transform.position = _originalPos;
            SpawnedRobot.transform.rotation = Quaternion.identity;
            SpawnedRobot.transform.rotation = _spawnerRotation;


            // Disable rigidbodies to reposition the robot and move the wheels to its default position.
            // Temporarily disabling the wheel plugin wheels might be a better way of doing this.
            // It's not perfect if this function is called twice in a row very quickly, but it works most times.

            RobotRigidBody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
            smartphoneRigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
            if (pusherRigidbody != null) {
                pusherRigidbody.constraints = RigidbodyConstraints.None;
            }
            if (pusherObjectsRigidBody != null) {
                pusherObjectsRigidBody.constraints = RigidbodyConstraints.None;
            }
            // Every body ends with no constraints at all, so constraints it had before the respawn
            // are not restored.
            RobotRigidBody.constraints = RigidbodyConstraints.None;
            smartphoneRigidbody.constraints = RigidbodyConstraints.None;

            if (rcModule != null)
            {
                // Resumes the command queue, which is now empty.
                rcModule.SetQueuePaused(false);
            }
            
        }

        /// <summary>
        /// Editor gizmo: a red sphere whose radius is half this object's x scale.
        /// </summary>
        public void OnDrawGizmos() {
            Gizmos.color = Color.red;
            Gizmos.DrawSphere(transform.position, 0.5f * transform.localScale.x);
        }
    }
}

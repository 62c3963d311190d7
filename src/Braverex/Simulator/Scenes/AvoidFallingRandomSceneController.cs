/*
 * Builds a random three-segment track at scene start: Block2 is the middle piece, Block1 and
 * Block3 are placed at its +z and -z ends with random yaw, and the robot spawner is set on Block1.
 * Items and cylinders are then scattered over the spawn zones of Block1 and Block2, and the goal
 * marker is shifted. Whether or not randomizing is on, the goal light's range and the camera are
 * then fitted to the spawner's final pose.
 */
using System.Collections.Generic;
using Braverex.Simulator.Scenes.Objects;
using Braverex.Simulator.UI;
using UnityEngine;

namespace Braverex.Simulator.Scenes
{
    [RequireComponent(typeof(RandomSceneController))]
    public class AvoidFallingRandomSceneController : MonoBehaviour
    {
        public GameObject mainCamera;
        public GameObject Block1;
        public GameObject Block2;
        public GameObject Block3;

        /// <summary>
        /// Passed to the int overload of Random.Range, whose upper bound is excluded, so Min 1 and
        /// Max 4 yield 1, 2 or 3.
        /// </summary>
        public int MinimumSegmentWidth;
        public int MaximumSegmentWidth;
        public int MinimumSegmentLength;
        public int MaximumSegmentLength;

        public GameObject RobotSpawner;

        /// <summary>
        /// Changed during Start: when Block1 gets 90 it is removed, so Block3 cannot also get 90.
        /// </summary>
        private List<int> _availableAngles = new List<int>() { 0, 90, 180 };

        public List<GameObject> Block2Items;
        public List<GameObject> Block3Items;
        public List<GameObject> Cylinders;

        public GameObject GoalZone;
        public GameObject GoalLight;

        // Start is called before the first frame update
        public void Start()
        {
            RobotSpawner = GameObject.FindGameObjectWithTag("Spawner");

            mainCamera = GameObject.FindGameObjectWithTag("MainCamera");
            // First aim: camera yaw is the spawner's yaw plus 45 degrees, looking at the spawner;
            // it is repeated at the end because the random layout moves the spawner.
            Vector3 CameraEulerAngles = mainCamera.transform.localEulerAngles;
            CameraEulerAngles.y = RobotSpawner.transform.localEulerAngles.y + 45;
            mainCamera.transform.localEulerAngles = CameraEulerAngles;
            mainCamera.GetComponent<CameraMotorV3>().TargetLookAt = RobotSpawner.transform.position;

            var RandomSceneController = gameObject.GetComponent<RandomSceneController>();
            if (RandomSceneController.RandomBehaviourEnabled)
            {

                // SegmentWidth1 becomes Block1's local z scale, SegmentWidth2 Block3's and
                // SegmentWidth3 Block2's.
                float SegmentWidth1 = UnityEngine.Random.Range(MinimumSegmentWidth, MaximumSegmentWidth);
                float SegmentWidth2 = UnityEngine.Random.Range(MinimumSegmentWidth, MaximumSegmentWidth);
                float SegmentWidth3 = UnityEngine.Random.Range(MinimumSegmentWidth, MaximumSegmentWidth);


                // Float overload, from 1.1 to 1.5 times the two end widths, each bound raised to
                // the length limits: widths 2 and 3 with limits 4 and 10 give 5.5 to 10.
                float BlockLength = UnityEngine.Random.Range(Mathf.Max((SegmentWidth1 + SegmentWidth2) * 1.1f, MinimumSegmentLength), Mathf.Max((SegmentWidth1 + SegmentWidth2) * 1.5f, MaximumSegmentLength));

                Transform block2Scale = Block2.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                block2Scale.localScale = new Vector3(BlockLength, block2Scale.localScale.y, SegmentWidth3);

                Vector3 block2Position = Block2.transform.position;
                // Block1's own length is a separate int draw, so limits 4 and 10 give 4 to 9.
                int block1Length = UnityEngine.Random.Range(MinimumSegmentLength, MaximumSegmentLength);
                int block1Angle = _availableAngles[UnityEngine.Random.Range(0, _availableAngles.Count)];
                // Default joint: Block1's centre sits at Block2's +z end, pulled in by half
                // Block1's width.
                Vector3 block1Position = new Vector3(block2Position.x, block2Position.y, block2Position.z + BlockLength / 2 - SegmentWidth1 / 2);
                // For 90, Block2's width is made equal to Block1's and Block1 moves the further
                // half width out to the end.
                if (block1Angle == 90)
                {
                    _availableAngles.Remove(block1Angle);
                    SegmentWidth3 = SegmentWidth1;
                    block2Scale.localScale = new Vector3(BlockLength, block2Scale.localScale.y, SegmentWidth3);
                    block1Position = new Vector3(block2Position.x, block2Position.y, block2Position.z + BlockLength / 2);
                }
                // For 0 and 180 Block1 is shifted along x by half Block2's width in opposite
                // directions; Block3 below uses the reverse signs.
                if (block1Angle == 0)
                {
                    block1Position.x -= SegmentWidth3 / 2;
                }
                if(block1Angle == 180)
                {
                    block1Position.x += SegmentWidth3 / 2;
                }
                Transform block1Scale = Block1.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                block1Scale.localScale = new Vector3(block1Length, block1Scale.localScale.y, SegmentWidth1);

                Block1.transform.position = block1Position;
                Block1.transform.eulerAngles = new Vector3(Block1.transform.eulerAngles.x, block1Angle, Block1.transform.eulerAngles.z);


                int block3Length = UnityEngine.Random.Range(MinimumSegmentLength, MaximumSegmentLength);
                int block3Angle = _availableAngles[UnityEngine.Random.Range(0, _availableAngles.Count)];
                Vector3 block3Position = new Vector3(block2Position.x, block2Position.y, block2Position.z - BlockLength / 2 + SegmentWidth2 / 2);
                // For 90, Block3 takes Block2's width instead of widening Block2, and moves the
                // further half width out to Block2's -z end.
                if(block3Angle == 90)
                {
                    SegmentWidth2 = SegmentWidth3;
                    block3Position = new Vector3(block2Position.x, block2Position.y, block2Position.z - BlockLength / 2);
                }
                if(block3Angle == 0)
                {
                    block3Position.x += SegmentWidth3 / 2;
                }
                if(block3Angle == 180)
                {
                    block3Position.x -= SegmentWidth3 / 2;
                }
                Transform block3Scale = Block3.transform.Find("PositionPivot/RotationPivot/ScalePivot");
                block3Scale.localScale = new Vector3(block3Length, block3Scale.localScale.y, SegmentWidth2);

                Block3.transform.position = block3Position;
                Block3.transform.eulerAngles = new Vector3(Block3.transform.eulerAngles.x, block3Angle, Block3.transform.eulerAngles.z);

                // The spawner faces 90 degrees past Block1's yaw and is moved back from Block1's
                // centre by three quarters of its length at its own height: a length of 8 puts it
                // 6 units back.
                Vector3 spawnPos = Block1.transform.position;
                Vector3 spawnRotation = Block1.transform.eulerAngles;
                spawnRotation.y += 90;
                RobotSpawner.transform.eulerAngles = spawnRotation;

                spawnPos.y = RobotSpawner.transform.position.y;
                spawnPos -= RobotSpawner.transform.forward * (block1Length * 3f / 4f);
                RobotSpawner.transform.position = spawnPos;

                // Read after Block1 is moved and scaled, so the bounds match the new layout.
                Bounds ZoneBounds1 = Block1.transform.Find("PositionPivot/RotationPivot/ScalePivot/SpawnZone").gameObject.GetComponent<Renderer>().bounds;
  
                // Block2Items go anywhere in Block1's zone at their own height, with a
                // whole-degree yaw from 0 to 359.
                foreach (var cylinder in Block2Items)
                {
                    float posX = UnityEngine.Random.Range(ZoneBounds1.min.x, ZoneBounds1.max.x);
                    float posZ = UnityEngine.Random.Range(ZoneBounds1.min.z, ZoneBounds1.max.z);
                    Vector3 Pos = new Vector3(posX, cylinder.transform.position.y, posZ);
                    cylinder.transform.position = Pos;

                    var rotation = UnityEngine.Random.Range(0, 360);
                    Vector3 euler = cylinder.transform.eulerAngles;
                    euler.y = rotation;
                    cylinder.transform.eulerAngles = euler;
                }

                // Block3Items use Block2's spawn zone in the same way.
                Bounds ZoneBounds2 = Block2.transform.Find("PositionPivot/RotationPivot/ScalePivot/SpawnZone").gameObject.GetComponent<Renderer>().bounds;

                foreach (var cylinder in Block3Items)
                {
                    float posX = UnityEngine.Random.Range(ZoneBounds2.min.x, ZoneBounds2.max.x);
                    float posZ = UnityEngine.Random.Range(ZoneBounds2.min.z, ZoneBounds2.max.z);
                    Vector3 Pos = new Vector3(posX, cylinder.transform.position.y, posZ);
                    cylinder.transform.position = Pos;

                    var rotation = UnityEngine.Random.Range(0, 360);
                    Vector3 euler = cylinder.transform.eulerAngles;
                    euler.y = rotation;
                    cylinder.transform.eulerAngles = euler;
                }

                // The goal light and goal zone get the same local z offset, between -0.3 and 0.3,
                // so they shift together.
                float value = UnityEngine.Random.Range(-0.3f, 0.3f);
                GoalLight.transform.localPosition = new Vector3(GoalLight.transform.localPosition.x, GoalLight.transform.localPosition.y, value);
                GoalZone.transform.localPosition = new Vector3(GoalZone.transform.localPosition.x, GoalZone.transform.localPosition.y,value);

                // Zones are chosen by drawing indices from a shrinking copy: an even draw uses
                // Block1's zone, an odd one Block2's. With three cylinders the draws range 0 to 2,
                // then 0 to 1, then only 0, so the last always lands in Block1's zone.
                List<GameObject> _availableCylinders = new List<GameObject>(Cylinders);
                for (int i = 0; i < Cylinders.Count; i++)
                {
                    var choosenPosition = UnityEngine.Random.Range(0, _availableCylinders.Count);
                    var cylinder = Cylinders[i];
                    _availableCylinders.RemoveAt(choosenPosition);

                    Bounds bounds;
                    if (choosenPosition % 2 == 0)
                        bounds = ZoneBounds1;
                    else
                        bounds = ZoneBounds2;

                    float posX = UnityEngine.Random.Range(bounds.min.x, bounds.max.x);
                    float posZ = UnityEngine.Random.Range(bounds.min.z, bounds.max.z);
                    // Cylinders sit at the bottom of the zone's bounds rather than at their own
                    // height.
                    Vector3 Pos = new Vector3(posX, bounds.min.y, posZ);
                    cylinder.transform.position = Pos;
                }

                // Setup and respawn run only after the spawner's transform is final.
                var spawner = RobotSpawner.GetComponent<BraverexSpawner>();
                spawner.SetupSpawner();
                spawner.RespawnRobot();
            }

            // Runs even when randomizing is off: the light reaches 1.2 times the goal-to-spawner
            // distance, so 10 units gives a range of 12.
            float length = Vector3.Distance(GoalLight.transform.position, RobotSpawner.transform.position);
            GoalLight.GetComponent<Light>().range = length * 1.2f;

            CameraEulerAngles = mainCamera.transform.localEulerAngles;
            CameraEulerAngles.y = RobotSpawner.transform.localEulerAngles.y + 45;
            mainCamera.transform.localEulerAngles = CameraEulerAngles;
            mainCamera.GetComponent<CameraMotorV3>().TargetLookAt = RobotSpawner.transform.position;
        }
    }
}

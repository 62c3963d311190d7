/*
 * At scene start, when randomizing is on and a spawnable area is set, moves the cylinder to a
 * random point in that area's bounds at its current height. Both the cylinder's body and its child
 * Ball's body are frozen and stilled, the cylinder is moved, and the constraints are then cleared.
 */
using System.Linq;
using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

namespace Braverex.Simulator.Scenes
{
    [RequireComponent(typeof(RandomSceneController))]
    public class BallTrackerRandomSceneController : MonoBehaviour
    {
        private RandomSceneController randomScene;
        public GameObject SpawnableArea;
        public GameObject Cylinder;
        
        public void Start()
        {
            randomScene = GetComponent<RandomSceneController>();

            GameObject interactableObjects = GameObject.Find("InteractableObjects");

            if (randomScene.RandomBehaviourEnabled && SpawnableArea != null)
            {
                Vector3 objectPosition = Cylinder.transform.position;

                Bounds bounds = SpawnableArea.GetComponent<Renderer>().bounds;

                Vector3 min = bounds.min;
                Vector3 max = bounds.max;

                // One random t sets both x and how far z may range: v is t/2, so t 0 allows the
                // full depth at min.x, t 0.5 keeps z in the middle half, and t 1 pins z to the
                // centre at max.x.
                float t = Random.value;
                float v = Mathf.Lerp(0.0f, 0.5f, t);

                float xSize = max.x - min.x;
                float zSize = max.z - min.z;

                Vector2 zRange = new Vector2(v * zSize, (1 - v) * zSize);

                Vector3 newPosition = new Vector3(
                    min.x + t * xSize,
                    objectPosition.y,
                    min.z + Random.Range(zRange.x, zRange.y)
                );

                Rigidbody cylinderRigidbody = Cylinder.transform.gameObject.GetComponent<Rigidbody>();

                // The Ball is found by name among the cylinder's transforms, the cylinder's own
                // included.
                Rigidbody ballRigidBody = Cylinder.transform
                    .GetComponentsInChildren<Transform>()
                    .FirstOrDefault(c => c.gameObject.name == "Ball")?.gameObject.GetComponent<Rigidbody>();

                // Freezing and zeroing velocities before the move stops either body carrying
                // motion into the new spot; RigidbodyConstraints.None afterwards frees every axis.
                cylinderRigidbody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY |
                                  RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePositionX |
                                  RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
                cylinderRigidbody.angularVelocity = Vector3.zero;
                cylinderRigidbody.velocity = Vector3.zero;
                
                ballRigidBody.constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY |
                                              RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePositionX |
                                              RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
                ballRigidBody.angularVelocity = Vector3.zero;
                ballRigidBody.velocity = Vector3.zero;

                Cylinder.transform.position = newPosition;
                
                cylinderRigidbody.constraints = RigidbodyConstraints.None;
                ballRigidBody.constraints = RigidbodyConstraints.None;
            }
        }
    }
}

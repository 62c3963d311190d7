/*
 * Launches the ball in a random direction at start, then knocks it away from each wall or floor it
 * touches.
 */
using UnityEngine;

public class BallForce : MonoBehaviour
{
    public float forceToAdd = 5f;
    private Rigidbody rg;
    private Transform ballTransfrom;
    void Start()
    {
        rg = GetComponent<Rigidbody>();
        ballTransfrom = GetComponent<Transform>();
    // insideUnitSphere returns a vector of length at most 1, so the starting speed ranges from 0
    // up to forceToAdd.
    rg.velocity = Random.insideUnitSphere * forceToAdd;
    }

    void OnCollisionEnter(Collision other)
    {
        if (other.collider.tag == "WallsAndFloors")
        {
        
            Vector3 point = other.contacts[0].point;
            // This points from the first contact point toward the ball's centre, so the impulse
            // always pushes the ball off the surface.
            Vector3 direction = (ballTransfrom.position - other.contacts[0].point ).normalized;
            Vector3 force = direction * forceToAdd;
            rg.AddForceAtPosition(force, point, ForceMode.Impulse);

        }

    }

}

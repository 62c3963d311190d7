using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class ForceAdder : MonoBehaviour
{
    public float Force = 1;

    private Rigidbody _rb;
    
    // Start is called before the first frame update
    void Start()
    {
        _rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButton(0))
        {
            // The impulse is applied every frame the left button is held, so the total push grows
            // with frame rate.
            _rb.AddForce(Vector3.forward * Force,ForceMode.Impulse);
        }
    }
}

using UnityEngine;

/// <summary>
/// A pedestrian that walks straight ahead from where it starts. It waits while something it must
/// let pass enters its sphere trigger, and is put back at its start when it reaches a despawn
/// zone.
/// </summary>
public class Pedestrian : MonoBehaviour
{
    public float Speed = 1f;
    public float WaitSeconds = 2f;

    private Vector3 _startPosition;
    private Quaternion _startRotation;
    private float _waitUntil;

    private void Start()
    {
        _startPosition = transform.position;
        _startRotation = transform.rotation;
    }

    private void Update()
    {
        if (Time.time >= _waitUntil)
        {
            transform.Translate(Vector3.forward * Speed * Time.deltaTime, Space.Self);
        }
    }

    public void OnSphereTriggerEnter(Collider other)
    {
        if (other.attachedRigidbody != null && other.attachedRigidbody.CompareTag("BraverexAgent"))
        {
            _waitUntil = Time.time + WaitSeconds;
        }
    }

    public void ResetPosition()
    {
        transform.SetPositionAndRotation(_startPosition, _startRotation);
        _waitUntil = 0;
    }
}

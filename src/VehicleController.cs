/*
 * Drives a two-wheeled vehicle from the keyboard by keeping a speed for each wheel and turning the
 * speed difference into motion. On each frame, Update first settles the body on the ground with
 * HugGround, then ramps the wheel speeds from the keys. Equal speeds that are not zero translate
 * the body along its forward axis. Unequal speeds rotate it around a pivot that
 * CalculateOrbitPoint places on the axle line. All these methods share leftWheelSpeed and
 * rightWheelSpeed.
 */
using UnityEngine;

public class VehicleController : MonoBehaviour
{
    public GameObject LeftWheel, RightWheel, Slider;
    public float speedFactor = 10.0f;
    public float MaxSpeed = 100f;
    public float MinSpeed = -100f;
    /// <summary>
    /// Wheel speeds are in revolutions per minute, as the 2π/60 factor in MoveForward shows. Key
    /// input keeps them within MinSpeed..MaxSpeed.
    /// </summary>
    public float leftWheelSpeed, rightWheelSpeed, wheelRadius;
    Rigidbody Rigidbody;
    /// <summary>
    /// Height kept between the averaged ground contact and the transform's position.
    /// </summary>
    public float VehicleHeight;

    void OnDrawGizmos()
    {
        Vector3 orbitPoint = CalculateOrbitPoint();
        Gizmos.color = Color.red;
        Gizmos.DrawSphere(orbitPoint, 0.1f);
        Gizmos.color = Color.yellow;
        Gizmos.DrawWireSphere(LeftWheel.transform.position, wheelRadius);
        Gizmos.DrawWireSphere(RightWheel.transform.position, wheelRadius);
        Gizmos.color = Color.blue;
        Gizmos.DrawRay(transform.position, transform.forward);
        Gizmos.color = Color.green;
        Gizmos.DrawRay(transform.position, transform.up);
    }

    void Update()
    {
        // Runs before any movement, so MoveForward and RotateVehicle use the orientation already
        // aligned to the ground this frame.
        HugGround();     

        UpdateWheelSpeeds();

        CalculateOrbitPoint();

        // If both speeds are zero, neither branch runs and the vehicle stays still.
        if (leftWheelSpeed == rightWheelSpeed && leftWheelSpeed != 0)
        {
            MoveForward();
        }

        if (leftWheelSpeed != rightWheelSpeed)
        {
            RotateVehicle();
        }
    }

    void UpdateWheelSpeeds()
    {
        // Left wheel control
        if (Input.GetKey(KeyCode.Q))
        {
            // With speedFactor 10 and a 0.02 s frame, each held frame adds 0.2 rpm until MaxSpeed.
            leftWheelSpeed =
                Mathf.Clamp(leftWheelSpeed + speedFactor * Time.deltaTime, MinSpeed, MaxSpeed);
        }
        else if (Input.GetKey(KeyCode.A))
        {
            leftWheelSpeed =
                Mathf.Clamp(leftWheelSpeed - speedFactor * Time.deltaTime, MinSpeed, MaxSpeed);
        }
        else
        {
            // With no key held, the speed eases back to zero at the same rate and never overshoots
            // past it.
            leftWheelSpeed = Mathf.MoveTowards(leftWheelSpeed, 0, speedFactor * Time.deltaTime);
        }

        // Right wheel control
        if (Input.GetKey(KeyCode.E))
        {
            rightWheelSpeed =
                Mathf.Clamp(rightWheelSpeed + speedFactor * Time.deltaTime, MinSpeed, MaxSpeed);
        }
        else if (Input.GetKey(KeyCode.D))
        {
            rightWheelSpeed =
                Mathf.Clamp(rightWheelSpeed - speedFactor * Time.deltaTime, MinSpeed, MaxSpeed);
        }
        else
        {
            rightWheelSpeed = Mathf.MoveTowards(rightWheelSpeed, 0, speedFactor * Time.deltaTime);
        }
    }

    void MoveForward()
    {
        // Both speeds are equal here, so only the left one is read. For example, 60 rpm gives 2π
        // rad/s, and with a radius of 0.5 that is about 3.14 units/s.
        float angularSpeed = leftWheelSpeed * 2 * Mathf.PI / 60;
        float linearSpeed = wheelRadius * angularSpeed;
        transform.Translate(transform.forward * linearSpeed * Time.deltaTime, Space.World);
    }

    void RotateVehicle()
    {
        Vector3 orbitPoint = CalculateOrbitPoint();
        float wheelDistance =
            Vector3.Distance(LeftWheel.transform.position, RightWheel.transform.position);
        // The result is positive when the left wheel is faster. For example, a radius of 0.5, a 60
        // rpm difference and a 1-unit track give π rad/s, which is 180 degrees per second.
        float angularSpeed = leftWheelSpeed - rightWheelSpeed;
        float degreesPerSecond = (2 * Mathf.PI * wheelRadius * angularSpeed) / 60 / wheelDistance *
                                 180 / Mathf.PI;
        transform.RotateAround(orbitPoint, transform.up,
                               degreesPerSecond * Time.deltaTime);
    }
    Vector3 CalculateOrbitPoint()
    {
        float wheelDistance
            = Vector3.Distance(LeftWheel.transform.position, RightWheel.transform.position);
        Vector3 midPoint
            = Vector3.Lerp(LeftWheel.transform.position, RightWheel.transform.position, 0.5f);

        RaycastHit hit;
        Physics.Raycast(midPoint, -Vector3.up, out hit);
        Vector3 contact_point, contact_point_normal;
        contact_point = hit.point;
        contact_point_normal = hit.normal;

        // This divides by zero when the speeds are equal, but the result is only applied inside
        // the branch below. For example, a distance of 1 with L=30 and R=10 gives 0.5·40/−20 = −1.
        // Opposite speeds such as L=20 and R=−20 give 0, so the body spins about the axle
        // midpoint.
        float orbitDistance
            = wheelDistance / 2 * (rightWheelSpeed + leftWheelSpeed) / (rightWheelSpeed - leftWheelSpeed);
        if (leftWheelSpeed != rightWheelSpeed)
        {
            midPoint -= transform.right * orbitDistance;

            // The pivot's height comes from the ground under the midpoint, raised by the
            // normal-scaled VehicleHeight.
            midPoint.y = contact_point.y + (VehicleHeight * contact_point_normal).y;
        }
        return midPoint;
    }

    void HugGround()
    {
        RaycastHit hit;
        // Each ray is cast along that object's own down axis, not world down.
        Physics.Raycast(LeftWheel.transform.position, -LeftWheel.transform.up, out hit);

        Vector3 LeftWheelContactPoint, LeftWheelContactPoint_normal, RightWheelContactPoint, RightWheelContactPoint_normal;
        LeftWheelContactPoint = hit.point;
        LeftWheelContactPoint_normal = hit.normal;
        Physics.Raycast(RightWheel.transform.position, -RightWheel.transform.up, out hit);

        RightWheelContactPoint = hit.point;
        RightWheelContactPoint_normal = hit.normal;

        Physics.Raycast(Slider.transform.position, -Slider.transform.up, out hit);

        Vector3 SliderContactPoint, SliderContactPointNormal;
        SliderContactPoint = hit.point;
        SliderContactPointNormal = hit.normal;

        // The normals of the two wheels and the slider are averaged into one ground direction.
        Vector3 contact_point_normal = (LeftWheelContactPoint_normal + RightWheelContactPoint_normal + SliderContactPointNormal).normalized;

        float contact_point_y = (LeftWheelContactPoint.y + RightWheelContactPoint.y + SliderContactPoint.y) / 3;

        // The look axis is the ground normal and the hint is the old backward direction.
        // Multiplying by a 90° turn about X makes local up equal the normal and local forward
        // follow the previous forward.
        Quaternion rotation = Quaternion.LookRotation(contact_point_normal, -transform.forward);
        Quaternion adjustment = Quaternion.Euler(90, 0, 0);

        Quaternion finalRotation = rotation * adjustment;

        // Smoothly interpolate towards the target rotation
        transform.rotation = Quaternion.RotateTowards(transform.rotation, finalRotation, speedFactor * Time.deltaTime);

        // Only y is set; x and z keep their values.
        transform.position = new Vector3(transform.position.x, contact_point_y + VehicleHeight, transform.position.z);
    }
}

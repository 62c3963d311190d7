/*
 * Simulates a two-wheeled drive from two inspector values, LeftWheelPW and RightWheelPW, each
 * limited to −100..100. The static helpers convert a PW value to rpm and an rpm value to linear
 * speed. CalculateOrbitPoint and CalculateAngularSpeed turn those speeds into a pivot and a turn
 * rate. Start, OnValidate and Update refresh both values. Update then turns the body around the
 * pivot or drives it straight, and finally copies the wheel transforms onto the visual objects.
 */
using System;
using UnityEngine;

public class WheelRotator : MonoBehaviour
{
    public GameObject LeftWheel;
    public GameObject LeftWheelVisual;
    public GameObject RightWheel;
    public GameObject RightWheelVisual;
    /// <summary>
    /// CalculateOrbitPoint refreshes this value, and CalculateAngularSpeed divides by it, so the
    /// orbit point must be computed first.
    /// </summary>
    public float WheelDistance;
    [Range(-100, 100)]
    public float LeftWheelPW;

    [Range(-100, 100)]
    public float RightWheelPW;

    /// <summary>
    /// These derived values are public, so they can be watched in the inspector. They are
    /// overwritten on every refresh.
    /// </summary>
    public Vector3 OrbitPoint;
    public float OrbitDistance;
    public float WheelRadius = 0.8f;
    public float AngularSpeed;
    public float LinearSpeed;
    private void Start()
    {
        OrbitPoint = CalculateOrbitPoint();
        AngularSpeed = CalculateAngularSpeed();
    }

    private void OnDrawGizmosSelected()
    {

        WheelDistance = Vector3.Distance(LeftWheel.transform.position, RightWheel.transform.position);
        Gizmos.color = new Color(148, 0, 211);
        Gizmos.DrawSphere(LeftWheel.transform.position, 0.5f);
        Gizmos.color = Color.yellow;

        Gizmos.DrawSphere(RightWheel.transform.position, 0.5f);
        Gizmos.color = Color.white;
        Gizmos.DrawLine(LeftWheel.transform.position, RightWheel.transform.position);
        OrbitPoint = CalculateOrbitPoint();

        Gizmos.color = Color.red;
        Gizmos.DrawCube(OrbitPoint, 0.25f * Vector3.one);

        Gizmos.color = Color.green;
        // Drawn from the transform along −right. The length is the pivot's offset from the axle
        // midpoint.
        Gizmos.DrawRay(transform.position, transform.right * -OrbitDistance);

        Gizmos.color = Color.blue;
        Gizmos.DrawRay(transform.position, transform.forward);

    }

    void OnValidate()
    {
        OrbitPoint = CalculateOrbitPoint();
        AngularSpeed = CalculateAngularSpeed();
    }

    Vector3 CalculateOrbitPoint()
    {
        WheelDistance = Vector3.Distance(LeftWheel.transform.position, RightWheel.transform.position);
        Vector3 midPoint = Vector3.Lerp(LeftWheel.transform.position, RightWheel.transform.position, 0.5f);
        // Equal and opposite PW values, such as 50 and −50, give 0, so the pivot is the axle
        // midpoint.
        OrbitDistance = WheelDistance / 2 * (RightWheelPW + LeftWheelPW) / (RightWheelPW - LeftWheelPW);
        if (LeftWheelPW != RightWheelPW)
        {


            midPoint -= transform.right * OrbitDistance;

        }
        return midPoint;
    }

    private void Update()
    {
        OrbitPoint = CalculateOrbitPoint();
        AngularSpeed = CalculateAngularSpeed();
        if (LeftWheelPW != RightWheelPW)
        {
            // AngularSpeed is in degrees per second and is positive when the left PW value is
            // larger.
            transform.RotateAround(OrbitPoint, transform.up, AngularSpeed * Time.deltaTime);
        }

        if (LeftWheelPW == RightWheelPW)
        {
            // Uses no dead zone and a multiplier of 1, the same as CalculateAngularSpeed.
            float linearSpeedRPM = CalculateRPMFromPW(LeftWheelPW, 0, 1);
            LinearSpeed = CalculateSpeedFromRPM(linearSpeedRPM, WheelRadius);
            transform.Translate(transform.forward * LinearSpeed * Time.deltaTime, Space.World);
        }

        // Runs after the movement, so the visuals match this frame's wheel poses.
        LeftWheelVisual.transform.position = LeftWheel.transform.position;
        RightWheelVisual.transform.position = RightWheel.transform.position;

        LeftWheelVisual.transform.rotation = LeftWheel.transform.rotation;
        RightWheelVisual.transform.rotation = RightWheel.transform.rotation;
    }

    /// <summary>
    /// An rpm whose size is at or below rpmDeadZone gives 0. The result is rounded to a whole
    /// number but returned as a float. For example, 30 rpm gives π rad/s, and 28·1/1 gives 28.
    /// </summary>
    public static float CalculatePWFromRPM(float braverexRPM, float rpmDeadZone, float rpmMultiplier)
    {
        //this is using the formula rads/sec = (rpm * pi) / 30;
        float braverex_linearspeed_in_rads_per_sec = 0.104719755f * braverexRPM;
        int braverexPWActual = 0;
        if (braverexRPM != 0 && Math.Abs(braverexRPM) > rpmDeadZone)
        {
            if (braverex_linearspeed_in_rads_per_sec > 0)
            { braverexPWActual = Mathf.RoundToInt(28 * (braverex_linearspeed_in_rads_per_sec / Mathf.PI) / rpmMultiplier); }
            else
            { braverexPWActual = Mathf.RoundToInt(28 * (braverex_linearspeed_in_rads_per_sec / Mathf.PI) / rpmMultiplier); }

        }
        return braverexPWActual;
    }

    public static float CalculateRPMFromPW(float braverexPW, float pwDeadZone, float rpmMultiplier)
    {
        float radPerSec = 0;
        // A PW value whose size is at or below pwDeadZone gives 0 rpm. For example, a PW of 10
        // gives about 1.122 rad/s, which is about 10.71 rpm.
        if (braverexPW != 0 && Math.Abs(braverexPW) > pwDeadZone)
        {
            if (braverexPW > 0) { radPerSec = braverexPW * 0.112199739f * rpmMultiplier; }//this multiplier is for making the movement faster or slower
            else { radPerSec = braverexPW * 0.112199739f * rpmMultiplier; }
        }
        float braverexRPM = 9.549296f * radPerSec; //convert radians per second to revolutions per minute
        return braverexRPM;
    }

    public static float CalculateSpeedFromRPM(float braverexRPM, float wheelRadius)
    {
        // For example, 60 rpm with the default radius of 0.8 gives about 5.03 units/s.
        float angularSpeed = braverexRPM * 2 * Mathf.PI / 60;
        float linearSpeed = wheelRadius * angularSpeed;
        return linearSpeed;
    }

    public float CalculateAngularSpeed()
    {
        float leftWheelRPM = CalculateRPMFromPW(LeftWheelPW, 0, 1);
        float rightWheelRPM = CalculateRPMFromPW(RightWheelPW, 0, 1);

        float rpmDifference = (leftWheelRPM - rightWheelRPM);

        // The rpm difference becomes a rim speed difference, divided by the track width to give
        // rad/s, then converted to degrees per second.
        return (2 * Mathf.PI * WheelRadius * rpmDifference) / 60 / WheelDistance * 180 / Mathf.PI;
    }
}

using UnityEngine;

/// <summary>
/// Runs the simulation at TimeSpeed times real time.
/// </summary>
public class TimeSpeedController : MonoBehaviour
{
    public float TimeSpeed = 1f;

    private void Update()
    {
        Time.timeScale = TimeSpeed;
    }
}

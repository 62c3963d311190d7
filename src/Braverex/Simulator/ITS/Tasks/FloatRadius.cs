using UnityEngine;

/// <summary>
/// A radius shared as an asset, e.g. by every sub-waypoint of a route.
/// </summary>
public class FloatRadius : ScriptableObject
{
    public float Radius;
}

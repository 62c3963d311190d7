using UnityEngine;

/// <summary>
/// Marks a child of a FollowPathSequence as a point of its path.
/// </summary>
public class FollowPathPoint : MonoBehaviour
{
}

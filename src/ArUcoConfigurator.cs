using Braverex.Simulator.Scenes.Objects;
using UnityEngine;

/// <summary>
/// Gives every ArUco tag of an object (e.g. the faces of a box) the same id.
/// </summary>
public class ArUcoConfigurator : MonoBehaviour
{
    public int TagId;

    private void Start()
    {
        foreach (Tag tag in GetComponentsInChildren<Tag>())
        {
            tag.SetId(TagId);
        }
    }
}

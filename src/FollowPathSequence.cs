using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Componente para hacer un camino con puntos. Recoge los componentes FollowPathPoint de los hijos como puntos del camino.
/// </summary>
[ExecuteInEditMode]
public class FollowPathSequence : MonoBehaviour
{
    public List<FollowPathPoint> PathPoints = new List<FollowPathPoint>();
    public bool Loop = false;

    void Awake()
    {
        PathPoints.Clear();
        
        foreach (Transform c in transform)
        {
            //If the children has the FollowPathPoint script add it to the list
            if (c.gameObject.GetComponent<FollowPathPoint>()!=null)
            {
                PathPoints.Add(c.gameObject.GetComponent<FollowPathPoint>());
            }
        }
    }

    /// <summary>
    /// Runs every frame, including in the editor, so the list follows children as they are added,
    /// removed or reordered in the hierarchy.
    /// </summary>
    void Update()
    {
        PathPoints.Clear();

        foreach (Transform c in transform)
        {
            //If the children has the FollowPathPoint script add it to the list
            if (c.gameObject.GetComponent<FollowPathPoint>() != null)
            {
                PathPoints.Add(c.gameObject.GetComponent<FollowPathPoint>());
            }
        }


    }
    
    void OnDrawGizmos()
    {
        //Setting the color to yellow
        Gizmos.color = Color.yellow;

        // Starting at 1 joins each point to the one before it, so fewer than two points draw
        // nothing.
        for (var i = 1; i < PathPoints.Count; i++)
            Gizmos.DrawLine(PathPoints[i-1].transform.position,PathPoints[i].transform.position);

        if (Loop && PathPoints.Count > 0)
        {
            Gizmos.color = Color.green;
            // Closing segment from the last point back to the first.
            Gizmos.DrawLine(PathPoints[PathPoints.Count-1].transform.position, PathPoints[0].transform.position);
        }
        
    }
}

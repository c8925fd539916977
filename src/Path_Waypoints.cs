/*
 * Draws a closed loop of lines and wire spheres through every child transform in hierarchy order.
 * The children are gathered fresh on each call, so moving or reordering children changes the drawn
 * path immediately.
 */
using System.Collections.Generic;
using UnityEngine;

public class Path_Waypoints : MonoBehaviour
{
    public Color lineColor;

    private List<Transform> nodes = new List<Transform>();

    public void Update()
    {
        OnDrawGizmosSelected();
    }

    private void OnDrawGizmosSelected()
    {
        Gizmos.color = lineColor;

        // GetComponentsInChildren includes this object's own transform, which the loop below
        // leaves out.
        Transform[] pathTransforms = GetComponentsInChildren<Transform>();
        nodes = new List<Transform>();

        for (int i = 0; i < pathTransforms.Length; i++)
        {
            if (pathTransforms[i] != transform)
            {
                nodes.Add(pathTransforms[i]);
            }
        }

        for (int i = 0; i < nodes.Count; i++)
        {
            Vector3 currentNode = nodes[i].position;
            Vector3 previousNode = Vector3.zero;

            if (i > 0)
            {
                previousNode = nodes[i - 1].position;
            }

            else if (i == 0 && nodes.Count > 1)
            {
                // The first node links back to the last one, closing the loop. With a single node,
                // previousNode stays at Vector3.zero, so the line starts at the world origin.
                previousNode = nodes[nodes.Count - 1].position;
            }

            Gizmos.DrawLine(previousNode, currentNode);
            // The sphere radius is fixed at 1.3 units.
            Gizmos.DrawWireSphere(currentNode, 1.3f);
        }
    }
}

/*
 * Each frame, points a NavMeshAgent at point[number_point]. Trigger_Point advances the index, so
 * number_point must stay inside point's bounds.
 */
using UnityEngine;

public class Mob_Car : MonoBehaviour
{
    public float speed_max;
    public Transform[] point;
    public int number_point;
    
    private NavMeshAgent agent;

    // Start is called before the first frame update
    void Start()
    {
        agent = GetComponent<NavMeshAgent>();
    }

    // Update is called once per frame
    void Update()
    {
        agent.destination = point[number_point].position;
    }
}

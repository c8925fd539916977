/*
 * Each time a collider tagged Mob enters, its Mob_Car waypoint index goes up by one, so
 * re-entering the same trigger advances it again.
 */
using UnityEngine;

public class Trigger_Point : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.tag == "Mob")
        {
            myTrigger.gameObject.GetComponent<Mob_Car>().number_point++;
        }
    }
}

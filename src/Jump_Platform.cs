/*
 * A one-shot pickup: when the player car enters, it flags the car's jump state, calls its
 * Jump_Platform method, and then destroys this platform.
 */
using UnityEngine;

public class Jump_Platform : MonoBehaviour
{
    private GameObject dont_destroy;
    
    // Start is called before the first frame update
    void Start()
    {
        dont_destroy = GameObject.Find("Dont_destroy");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.tag == "Player")
        {
            // The flag is set before the call, so the car's Jump_Platform method already sees it
            // as true.
            myTrigger.GetComponent<Car>().jump_platform = true;
            myTrigger.GetComponent<Car>().Jump_Platform();
            
            // Destroying the platform means each platform launches the car only once.
            Destroy(this.gameObject);
        }
    }
}

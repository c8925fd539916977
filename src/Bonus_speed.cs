using UnityEngine;

public class Bonus_speed : MonoBehaviour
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
    /// <summary>
    /// Only objects tagged "Player" collect the pickup; they must carry a Car component.
    /// </summary>
    void OnTriggerEnter(Collider myTrigger)
    {
        if (myTrigger.gameObject.tag == "Player")
        {            
            // The flag is set before Bonus_Speed runs so the boost call sees it on.
            myTrigger.GetComponent<Car>().bonus_speed = true;
            myTrigger.GetComponent<Car>().Bonus_Speed();
            // Pickup is single use.
            Destroy(gameObject);
        }
    }
}

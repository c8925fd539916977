/*
 * A finish trigger shared by the player and up to four rival cars. The player finishes only when
 * the camera's Point_For_Player counter has reached its point count. Each rival tag stops that
 * rival's Mob_AI_Car and sets the matching mob flag.
 */
using UnityEngine;

public class Finish_Point : MonoBehaviour
{
    public bool mob1;
    public bool mob2;
    public bool mob3;
    public bool mob4;
    
    public GameObject panel_finish;
    public GameObject maincamera;
    
    // Start is called before the first frame update
    void Start()
    {
        // Looked up by object name once, so the camera must be named exactly this and carry
        // Point_For_Player before any car enters.
        maincamera = GameObject.Find("Main Camera");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter(Collider myTrigger)
    {
        // The tag here is Player_Coll, not Player. For example, with obj_points of length 5, the
        // panel opens only once number equals 5.
        if (myTrigger.gameObject.tag == "Player_Coll" && maincamera.GetComponent<Point_For_Player>().number == maincamera.GetComponent<Point_For_Player>().obj_points.Length)
        {
            Debug.Log("FINISH!!!");
            panel_finish.SetActive(true);
            // Sets scaled time almost to zero, which effectively halts the scene while the finish
            // panel is shown.
            Time.timeScale = 0.00000001f;
            Debug.Log("FINISH!!!2");
        }

        // Checked independently of the player branch. A rival's flag, once set, is never cleared
        // by this class.
        if (myTrigger.gameObject.tag == "Mob1")
        {
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().enabled = false;
            mob1 = true;
        }
        
        else if (myTrigger.gameObject.tag == "Mob2")
        {
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().enabled = false;
            mob2 = true;
        }
        
        else if (myTrigger.gameObject.tag == "Mob3")
        {
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().enabled = false;
            mob3 = true;
        }
        
        else if (myTrigger.gameObject.tag == "Mob4")
        {
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().enabled = false;
            mob4 = true;
        }
    }
}

/*
 * When the player car enters this trigger, it disables the car's driving, lowers its sound, shows
 * the finish panel, refreshes the car chooser, and hides the player HUD.
 */
using UnityEngine;

public class Finish : MonoBehaviour
{
    public GameObject panel_fisish;
    public Panel_Chouse_Car panel_chouse_car;
    public GameObject canvas_ui_player;
    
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
        if (myTrigger.gameObject.tag == "Player")
        {
            myTrigger.gameObject.GetComponent<Car>().enabled = false;
            myTrigger.gameObject.GetComponent<Sounds>().Sound_Low();
            panel_fisish.SetActive(true);
            panel_chouse_car.Check_Activ_Now_Car();
            panel_chouse_car.Check_Buy_Now_Car();
            canvas_ui_player.SetActive(false);
            // 0.001 leaves scaled time creeping forward rather than fully stopped, unlike the loss
            // path, which sets it to 0.
            Time.timeScale = 0.001f;

        }
    }
}

/*
 * Advances each tagged car once: when a collider tagged Mob1 to Mob5 enters and its matching for
 * flag is set, that car's Mob_AI_Car number_point rises by one and its activ flag latches, so
 * later entries change nothing.
 */
using UnityEngine;

public class WayPoint_Trigger : MonoBehaviour {

    /// <summary>
    /// A car counts here only when the for flag with its number is on.
    /// </summary>
    public bool for_mob1;
    public bool for_mob2;
    public bool for_mob3;
    public bool for_mob4;
    public bool for_mob5;

    /// <summary>
    /// Activ flags are set true here and never cleared, so each car advances at most once.
    /// </summary>
    public bool activ_mob1;
    public bool activ_mob2;
    public bool activ_mob3;
    public bool activ_mob4;
    public bool activ_mob5;
                                                         //===================Start=================//
	void Start () {
	
	}
                                                         //===================Update=================//
	void Update () {

    }
                                                        //==================Detect colision with mobs and contplus 1============//
    void OnTriggerEnter(Collider myTrigger)
    {
        // The tagged collider's own object must carry Mob_AI_Car, since its number_point is read
        // directly.
        if (for_mob1) if (myTrigger.gameObject.tag == "Mob1" && !activ_mob1) { myTrigger.GetComponent<Mob_AI_Car>().number_point++; activ_mob1 = true; }
        if (for_mob2) if (myTrigger.gameObject.tag == "Mob2" && !activ_mob2) { myTrigger.GetComponent<Mob_AI_Car>().number_point++; activ_mob2 = true; }
        if (for_mob3) if (myTrigger.gameObject.tag == "Mob3" && !activ_mob3) { myTrigger.GetComponent<Mob_AI_Car>().number_point++; activ_mob3 = true; }
        if (for_mob4) if (myTrigger.gameObject.tag == "Mob4" && !activ_mob4) { myTrigger.GetComponent<Mob_AI_Car>().number_point++; activ_mob4 = true; }
        if (for_mob5) if (myTrigger.gameObject.tag == "Mob5" && !activ_mob5) { myTrigger.GetComponent<Mob_AI_Car>().number_point++; activ_mob5 = true; }
    }
}

/*
 * Slows AI cars while they are inside this trigger volume and sends them back to full throttle
 * when they leave. On entry it only raises the car's small_Brake flag. On exit it clears both
 * brake flags, removes brake torque from the two back colliders and switches gas back on through
 * Gas(). The five tag branches do the same work, so any change has to be copied into every one of
 * them.
 */
using UnityEngine;

public class Break_Zone : MonoBehaviour
{
    /// <summary>
    /// Only objects tagged Mob1 to Mob5 react, and the player and any other tag pass through
    /// untouched. Each object with one of these tags must carry a Mob_AI_Car component, because the
    /// result of GetComponent is used without a check.
    /// </summary>
    void OnTriggerEnter(Collider myTrigger)
    {
    if (myTrigger.gameObject.tag == "Mob1")
        {myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = true;}
    else
    if (myTrigger.gameObject.tag == "Mob2")
        {myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = true;}
    else
    if (myTrigger.gameObject.tag == "Mob3")
        {myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = true;}
    else
    if (myTrigger.gameObject.tag == "Mob4")
        {myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = true;}
    else
    if (myTrigger.gameObject.tag == "Mob5")
        {myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = true;}
    }

    /// <summary>
    /// Exit does more than lower small_Brake. A car that also had brake set while inside the zone
    /// leaves with neither flag set and no braking force.
    /// </summary>
    void OnTriggerExit(Collider myTrigger)
    {
        if (myTrigger.gameObject.tag == "Mob1")
        {   myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().brake = false;
            // backCol must hold at least two entries; indexes 0 and 1 are both reset so neither
            // back collider keeps torque from the zone.
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[0].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[1].brakeTorque = 0f;
            // gas is set before Gas() runs, so that call sees throttle enabled and both brakes
            // already released.
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().gas = true;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().Gas(); }
        else
        if (myTrigger.gameObject.tag == "Mob2")
        {   myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[0].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[1].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().gas = true;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().Gas(); }
        else
        if (myTrigger.gameObject.tag == "Mob3")
        {   myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[0].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[1].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().gas = true;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().Gas(); }
        else
        if (myTrigger.gameObject.tag == "Mob4")
        {   myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[0].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[1].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().gas = true;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().Gas(); }
        else
        if (myTrigger.gameObject.tag == "Mob5")
        {   myTrigger.gameObject.GetComponent<Mob_AI_Car>().small_Brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().brake = false;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[0].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().backCol[1].brakeTorque = 0f;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().gas = true;
            myTrigger.gameObject.GetComponent<Mob_AI_Car>().Gas(); }
    }
}

/*
 * Attaches a trace object to a car's trace point so that it follows the car while the car drifts.
 * Once drifting stops, the trace is left in the world and removed later. Start picks the player
 * car or one of four AI cars by number_car_mob. Update detaches the trace when that car's
 * _bool_drift is false, and a repeating 20-second timer destroys the trace only after it has been
 * detached.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Traces_Car : MonoBehaviour
{
    private Car player;
    private Mob_AI_Car ai_car;
    private Transform traces_poin;
    public GameObject[] traces;
    public int number_car_mob;

    // Start is called before the first frame update
    void Start()
    {
        // Only values 0 to 4 pick a car and a trace point: 0 is the player, and 1 to 4 are the
        // matching AI cars.
        if (number_car_mob == 0)
        {
            player = GameObject.Find("Player").GetComponent<Car>();
            traces_poin = GameObject.Find("Traces_Point").transform;
        }
        if (number_car_mob == 1)
        {
            ai_car = GameObject.Find("Mob_Car_UAZ_1").GetComponent<Mob_AI_Car>();
            traces_poin = GameObject.Find("Traces_Point_Mob1").transform;
        }
        if (number_car_mob == 2)
        {
            ai_car = GameObject.Find("Mob_Car_UAZ_2").GetComponent<Mob_AI_Car>();
            traces_poin = GameObject.Find("Traces_Point_Mob2").transform;
        }
        if (number_car_mob == 3)
        {
            ai_car = GameObject.Find("Mob_Car_UAZ_3").GetComponent<Mob_AI_Car>();
            traces_poin = GameObject.Find("Traces_Point_Mob3").transform;
        }
        if (number_car_mob == 4)
        {
            ai_car = GameObject.Find("Mob_Car_UAZ_4").GetComponent<Mob_AI_Car>();
            traces_poin = GameObject.Find("Traces_Point_Mob4").transform;
        }
        transform.parent = traces_poin;
        StartCoroutine(Tracer_Time());

    }

    // Update is called once per frame
    void Update()
    {
        if (number_car_mob == 0)
        {
            if (player._bool_drift == false)
            { transform.parent = null; }
        }
        else
        {
            if (ai_car._bool_drift == false)
            { transform.parent = null; }
        }
    }
    IEnumerator Tracer_Time()
    {
        yield return new WaitForSeconds(20f);
        // The check runs once per 20-second wait. A trace detached 3 s after Start is removed at
        // 20 s, and one detached at 25 s is removed at 40 s.
        if (transform.parent == null)
        {
            Destroy(gameObject);
        }
        else
        { StartCoroutine(Tracer_Time()); }
    }
}

/*
 * The start light. After its countdown it starts the race: the player's Car (set by
 * Check_Now_Car_For_Start_Level) and every rival get _start_game, and the player's stopwatch and
 * average speed start once.
 */
using UnityEngine;
using System.Collections;

public class Svetofor : MonoBehaviour
{
    public GameObject player;
    public Mob_AI_Car[] mob_cars; // соперники уровня
    public float time_countdown = 3f;

    void Start()
    {
        StartCoroutine(Countdown());
    }

    IEnumerator Countdown()
    {
        yield return new WaitForSeconds(time_countdown);
        Car car = player.GetComponent<Car>();
        car._start_game = true;
        car.Metod_start_time();
        for (int i = 0; i < mob_cars.Length; i++)
        {
            mob_cars[i]._start_game = true;
        }
    }
}

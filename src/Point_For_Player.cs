/*
 * Sits on "Main Camera" and keeps the player's checkpoints in order. Only the next checkpoint is
 * enabled: WayPoint_For_Player raises number and calls Next_Point when it is passed, and
 * Finish_Point opens the finish panel once number equals obj_points.Length.
 */
using UnityEngine;

public class Point_For_Player : MonoBehaviour
{
    public GameObject[] obj_points; // чекпоинты игрока по порядку
    public int number;              // пройдено чекпоинтов

    void Start()
    {
        // The first checkpoint is enabled when the level starts.
        Next_Point();
    }

    public void Next_Point()
    {
        if (number < obj_points.Length)
        {
            obj_points[number].GetComponent<WayPoint_For_Player>().enabled = true;
        }
    }
}

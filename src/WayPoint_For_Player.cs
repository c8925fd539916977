/*
 * Acts as a checkpoint: when a collider tagged Player_Coll enters and this component is enabled,
 * it increments number on the camera's Point_For_Player, calls Next_Point, then destroys itself so
 * it counts only once.
 */
using UnityEngine;

public class WayPoint_For_Player : MonoBehaviour {
	
	private Point_For_Player point_for_player;

	// Use this for initialization
	void Start ()
	{
		point_for_player = GameObject.Find ("Main Camera").GetComponent<Point_For_Player>();
	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	void OnTriggerEnter(Collider myTrigger)
	{
		if (GetComponent<WayPoint_For_Player>().enabled == true && myTrigger.gameObject.tag == "Player_Coll")
		{
			point_for_player = GameObject.Find ("Main Camera").GetComponent<Point_For_Player>();
			point_for_player.number ++;
			point_for_player.Next_Point();
			Destroy(gameObject);
		}
	}
}

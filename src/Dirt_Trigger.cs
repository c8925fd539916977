/*
 * Marks a dirt zone: when a collider enters or leaves this trigger, its tag decides what is told.
 * Dust emitters tagged Particl_Dirt get their Dirt_Controll flag set on entry and Exit_Trigger on
 * exit, while the player's Car and the Mob1 to Mob5 Mob_AI_Car opponents get In_Dirt and Out_Dirt.
 * Colliders with any other tag are ignored.
 */
using UnityEngine;

public class Dirt_Trigger : MonoBehaviour {

	// Использую для грязи
	void Start () {
	
	}

	
	void Update () {
	
	}
	// Если входит в эот объект обьект который указан внизу кода то обьект вход и выполняет нужный код
	// Используется в многих местах
	void OnTriggerEnter(Collider myTrigger) {
		if (myTrigger.gameObject.tag == "Particl_Dirt") {
			// Only the flag is set here; the particle count itself rises on that emitter's next
			// Update.
			myTrigger.gameObject.GetComponent<Dirt_Controll>().acriv = true;

		} else if (myTrigger.gameObject.tag == "Player") {
			// GetComponent looks only on the object that owns the entering collider, so the Car or
			// Mob_AI_Car must sit on that same object.
			myTrigger.gameObject.GetComponent<Car> ().In_Dirt ();
		} else if (myTrigger.gameObject.tag == "Mob1") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().In_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob2") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().In_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob3") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().In_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob4") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().In_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob5") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().In_Dirt ();
		}
	}
	// Если выходит из этого объекта обьект который указан внизу кода то выполняется нужный код
	// Используется в многих местах
	void OnTriggerExit(Collider myTrigger) {
		// Exit mirrors entry tag for tag, so each object that got an In call gets the matching Out
		// call; Exit_Trigger zeroes the particles at once instead of waiting for Update.
		if (myTrigger.gameObject.tag == "Particl_Dirt") {
			myTrigger.gameObject.GetComponent<Dirt_Controll> ().Exit_Trigger();
		}else if (myTrigger.gameObject.tag == "Player") {
			myTrigger.gameObject.GetComponent<Car> ().Out_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob1") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().Out_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob2") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().Out_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob3") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().Out_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob4") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().Out_Dirt ();
		}else if (myTrigger.gameObject.tag == "Mob5") {
			myTrigger.gameObject.GetComponent<Mob_AI_Car> ().Out_Dirt ();
		}
	}
}

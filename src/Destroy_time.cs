/*
 * Removes its GameObject a set time after it starts: Start launches a coroutine that waits timer
 * seconds, then calls Destroy on the object.
 */
using UnityEngine;
using System.Collections;

// Этот скрипт будет ттолько на разносящихся обьектах
public class Destroy_time : MonoBehaviour {

	public float timer; // функция таймера
	void Start () { // Будет выполняться вначале 1 раз
		StartCoroutine (Destroy_obj ()); // Вызывать функцию дистроя обьекта
	}


	void Update () {
	
	}
	IEnumerator Destroy_obj()
	{
		yield return new WaitForSeconds(timer); // ждать указанное время обьектов
		Destroy (gameObject); // дестрой обьекта
	}
}

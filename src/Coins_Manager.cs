using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// Counts collected coins by watching the listed coin objects get destroyed.
/// </summary>
public class Coins_Manager : MonoBehaviour {



	//всего монет на уровне
	public int coins_max;
	//тут мы записываем в массив все монеты которые есть на уровне
	public List<GameObject> arr_coins;
	
	//монет собрано
	public int coins_get;

	void Start () 
	{
		// coins_max is fixed here, so coins added to the list later are never counted in it.
		coins_max = arr_coins.Count;
		StartCoroutine (Start_Timer());
	}
	


	void Update () 
	{
		
	}

	IEnumerator Start_Timer ()
	{
		yield return new WaitForSeconds(1f);
		for(int i = 0; i < arr_coins.Count; i++)
		{
			if (arr_coins[i] == null)
			{
				// RemoveAt shifts the next item into slot i and the loop skips it; the 1-second
				// rescan picks it up later.
				arr_coins.RemoveAt(i);
			}
		}
		// For example, 10 coins with 7 left gives 3 collected.
		coins_get = coins_max - arr_coins.Count;
		// The polling stops once every coin is gone.
		if (arr_coins.Count != 0)
		{
			StartCoroutine (Start_Timer());
		}
	}
}

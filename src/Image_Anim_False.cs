/*
 * Anim_False clears the Animator's Get_Coin bool half a second after it is called.
 */
using UnityEngine;
using System.Collections;

public class Image_Anim_False : MonoBehaviour {
	
	public Image_Anim_False () {
		
	}
	
	public void Anim_False () 
	{
		StartCoroutine(Wait_Anim_False());
	}
	private IEnumerator Wait_Anim_False()
	{
		yield return new WaitForSeconds(0.5f);
		GetComponent<Animator>().SetBool("Get_Coin",false);
	}
}

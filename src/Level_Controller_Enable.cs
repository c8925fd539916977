/*
 * Empty component: the constructor and every callback have no body.
 */
using UnityEngine;
using UnityEngine.UI;
public class Level_Controller_Enable : MonoBehaviour {

	public Level_Controller_Enable()
	{

	}

	void Start () 
	{
		
	}
	
	
	void Update () 
	{
		
	}
	public void OnEnable()
	{
		
	}
}

/*
 * Turns a dust particle system on while a car is in dirt: Update forces maxParticles to 120
 * whenever acriv is set, and Exit_Trigger clears the flag and zeroes it.
 */
using UnityEngine;

public class Dirt_Controll : MonoBehaviour {

	public bool acriv =false;
	private ParticleSystem this_particl;
	// Использую
	void Start () {
		this_particl = GetComponent<ParticleSystem> ();
	}


	void Update () {
		// если машина в триггере то будут имлпульсы
		if(acriv == true) {
			if (this_particl.maxParticles !=120) {
				this_particl.maxParticles =120;
			}
			
		}
		
	}
	// если машина вышла из триггера то импульсы не активируются
	public  void Exit_Trigger () {
		acriv = false;
		this_particl.maxParticles = 0;
	}
}

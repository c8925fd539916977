/*
 * Holds a car's engine and skid sounds. Car and Mob_AI_Car call playSkid with the drift intensity
 * each physics step, and Finish and Goods_manager call Sound_Low when the race ends.
 */
using UnityEngine;

public class Sounds : MonoBehaviour
{
    public AudioSource engine_sound; // звук мотора
    public AudioSource skid_sound;   // звук заноса

    /// <summary>
    /// Engine volume after Sound_Low.
    /// </summary>
    public float low_volume = 0.1f;

    /// <summary>
    /// The skid volume follows the intensity; 0 silences it. AudioSource keeps it between 0 and 1.
    /// </summary>
    public void playSkid(float intensity)
    {
        skid_sound.volume = intensity;
    }

    public void Sound_Low()
    {
        engine_sound.volume = low_volume;
    }
}

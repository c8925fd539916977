/*
 * The one script of the "Preloader" scene: Levels_Controller and Panel_Finish store the chosen
 * level in Dont_Destroy.level_chouse and load this scene, which loads "LVL" + level_chouse.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Preloader : MonoBehaviour
{
    void Start()
    {
        Dont_Destroy dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
        SceneManager.LoadScene("LVL" + dont_destroy.level_chouse);
    }
}

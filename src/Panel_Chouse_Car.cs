/*
 * The row of car buttons on the pause, loss and finish panels. Check_Activ_Now_Car tints the
 * button of the current car with the settings' highlight and the others white; Check_Buy_Now_Car
 * shows the lock icon of each car from 2 to 4 that is not bought yet.
 */
using UnityEngine;
using UnityEngine.UI;

public class Panel_Chouse_Car : MonoBehaviour
{
    public Image button_car1;
    public Image button_car2;
    public Image button_car3;
    public Image button_car4;

    public GameObject image_lock_car2;
    public GameObject image_lock_car3;
    public GameObject image_lock_car4;

    public void Check_Activ_Now_Car()
    {
        Dont_Destroy dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
        button_car1.color = dont_destroy.now_car == 1 ? new Color32(255, 185, 0, 255) : new Color32(255, 255, 255, 255);
        button_car2.color = dont_destroy.now_car == 2 ? new Color32(255, 185, 0, 255) : new Color32(255, 255, 255, 255);
        button_car3.color = dont_destroy.now_car == 3 ? new Color32(255, 185, 0, 255) : new Color32(255, 255, 255, 255);
        button_car4.color = dont_destroy.now_car == 4 ? new Color32(255, 185, 0, 255) : new Color32(255, 255, 255, 255);
    }

    public void Check_Buy_Now_Car()
    {
        Dont_Destroy dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
        image_lock_car2.SetActive(dont_destroy._bool_car2 == 0);
        image_lock_car3.SetActive(dont_destroy._bool_car3 == 0);
        image_lock_car4.SetActive(dont_destroy._bool_car4 == 0);
    }
}

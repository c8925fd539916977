/*
 * Counts a coin pickup: at scene start each coin finds Dont_destroy and the Text_Coin_count label
 * and shows the stored money; when a Player-tagged collider touches it, money rises by one, a
 * sound object is spawned, the label is refreshed and animated, and the coin destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class Coint : MonoBehaviour 
{
	public GameObject dont_destroy;
	public GameObject sound_money;
	public GameObject go_text_count_coins;
	public Text _text_count_coins;
	// Объекты сверху

	void Start () { // код который выполняется 1 раз при включении сцены(карты)
		dont_destroy = GameObject.Find ("Dont_destroy"); // Нах объект dont_destroy
		go_text_count_coins = GameObject .Find("Text_Coin_count"); // нах текуст с количеством монеток
		_text_count_coins = go_text_count_coins.GetComponent<Text>(); // беруть компонент Text
		// Every coin runs this Start, so the label is written once per coin, each time with the
		// same value.
		_text_count_coins.text = "" + dont_destroy.GetComponent<Dont_Destroy>().money; // выводят количество денег
	}
	void Update () // код который выполняется множество раз в сек
	{
		
	}
	void OnTriggerEnter(Collider myTrigger) { // ето код если монетка будет задевать триггер то код внизу тригера будет работать
		if (myTrigger.gameObject.tag == "Player") { // если ето обьект Player то монетка
			dont_destroy.GetComponent<Dont_Destroy>().money++; // ++ понять как прибавить 1 к количеству монет игрока
			Instantiate (sound_money, transform.position, transform.rotation); // создаёт обьект
			_text_count_coins.text = "" + dont_destroy.GetComponent<Dont_Destroy>().money; // текст количество монет равно +1
			go_text_count_coins.GetComponent<Animator>().SetBool("Get_Coin",true);  // вкл анимацию чтобы обозначить визуально то что взяли монетку
			go_text_count_coins.GetComponent<Image_Anim_False>().Anim_False(); // вкл скрипт Image_Anim_False
			Destroy (gameObject); // ункичтожение обьекта;
		}	
	}
}

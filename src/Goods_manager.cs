/*
 * Tracks how much cargo the player still carries and ends the run when none is left. Goods pieces
 * call the slot-numbered Lost_Goods methods. Each one clears its slot, decrements count_goods_now,
 * updates the counter text, and then runs Check_Lost_All. When the count reaches zero,
 * Check_Lost_All shows the loss panel, flags the pause canvas as dead, hides the listed objects,
 * and stops the player car and time.
 */
using UnityEngine;
using UnityEngine.UI;

public class Goods_manager : MonoBehaviour
{
    /// <summary>
    /// Taken from the object named Canvas in Start, so Check_Lost_All depends on Start having run.
    /// </summary>
    private Panel_pause_lose_lost_goods canvas_pause;
    
    /// <summary>
    /// A slot set to null marks that cargo as lost. The Lost_Goods methods and Goods both test for
    /// null to avoid counting a slot twice.
    /// </summary>
    public GameObject goods1;
    public GameObject goods2;
    public GameObject goods3;
    public GameObject goods4;
    public GameObject goods5;
    public GameObject goods6;
    public GameObject goods7;
    public GameObject goods8;
    public GameObject goods9;
    public GameObject goods10;
    
    private GameObject player;

    /// <summary>
    /// count_goods_now falls by one per lost slot and is shown against the fixed count_goods_all,
    /// for example 3/4.
    /// </summary>
    public int count_goods_now;
    public int count_goods_all;

    public Text _text_count_goods;
    public GameObject panel_loss_goods;
    public Text _text_Zagolovok;

    /// <summary>
    /// Every object in this array is hidden when all cargo is lost.
    /// </summary>
    public GameObject [] deactiv;

    public GameObject sound_click;
    public Panel_Chouse_Car panel_chouse_car;
    
    private GameObject dont_destroy;
    // Start is called before the first frame update
    void Start()
    {
        dont_destroy = GameObject.Find("Dont_destroy");
        canvas_pause = GameObject.Find("Canvas").GetComponent<Panel_pause_lose_lost_goods>();
        player = GameObject.Find("Player");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Lowers the count only for a one-piece load whose slot is already empty. It updates neither
    /// the text nor the loss check.
    /// </summary>
    public void Update_Data()
    {
        if (count_goods_all == 1 && goods1 == null)
        {
            count_goods_now--;
        }
    }

    /// <summary>
    /// If goods1 is already null, the call does nothing. Otherwise, with 3 pieces in a 3-piece
    /// load, the text becomes 2/3 and the loss check runs.
    /// </summary>
    public void Lost_Goods1()
    {
        if (goods1 != null)
        {
            goods1 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods2()
    {
        if (goods2 != null)
        {
            goods2 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods3()
    {
        if (goods3 != null)
        {
            goods3 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all;
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods4()
    {
        if (goods4 != null)
        {
            goods4 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods5()
    {
        if (goods5 != null)
        {
            goods5 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all;
            Check_Lost_All();
        }
    }

    public void Lost_Goods6()
    {
        if (goods6 != null)
        {
            goods6 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods7()
    {
        if (goods7 != null)
        {
            goods7 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods8()
    {
        if (goods8 != null)
        {
            goods8 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods9()
    {
        if (goods9 != null)
        {
            goods9 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }
    
    public void Lost_Goods10()
    {
        if (goods10 != null)
        {
            goods10 = null;
            count_goods_now--;
            _text_count_goods.text = count_goods_now + "/" + count_goods_all; 
            Check_Lost_All();
        }
    }

    /// <summary>
    /// Uses &lt;= 0, so a count that has gone negative also ends the run.
    /// </summary>
    public void Check_Lost_All()
    {
        if (count_goods_now <= 0)
        {
            // Shows 0/0 rather than 0/total once everything is lost.
            _text_count_goods.text = "0" + "/" + "0"; 
            _text_Zagolovok.text = "Lost the whole load";
            // The car chooser is refreshed before the loss panel opens, the same order Finish
            // uses.
            panel_chouse_car.Check_Activ_Now_Car();
            panel_chouse_car.Check_Buy_Now_Car();
            canvas_pause.dead = true;
            panel_loss_goods.SetActive(true);
            
            for (int a = 0; a < deactiv.Length; a++)
            {
                deactiv[a].SetActive(false);
            }
            
            // Spawns the click sound object at the manager's own position.
            Instantiate(sound_click, this.transform.position, this.transform.rotation);
            dont_destroy.GetComponent<Dont_Destroy>().music_normal_volume();
            player.GetComponent<Sounds>().Sound_Low();
            player.GetComponent<Car>().enabled = false;
            // Unlike the finish triggers, time is stopped completely here.
            Time.timeScale = 0.0f;
        }
    }
}

/*
 * Each piece of cargo reports its own loss. When it touches any collider not tagged Player, it
 * calls the manager's Lost_Goods method for the slot given by number_goods. The manager owns the
 * count and the end-of-run check. This class only maps its slot number to the right call and skips
 * slots the manager has already cleared.
 */
using UnityEngine;

public class Goods : MonoBehaviour
{
    public GameObject manager_goods;
    public int number_goods;

    // Start is called before the first frame update
    void Start()
    {
        // Found by object name in Start, so a collision before Start runs would find no manager.
        manager_goods = GameObject.Find("Goods_manager");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnCollisionEnter(Collision collision)
    {
        // Anything not tagged Player counts as a loss, whether that is the road, a wall or another
        // cargo piece. Touching the car's own body does not.
        if (collision.collider.tag != "Player")
        {

            // number_goods chooses slots 1 to 10. Any other value, including the default 0,
            // matches no branch, and collisions are ignored.
            if (number_goods == 1)
            {
                // The manager nulls a slot when it is lost, so repeated collisions of the same
                // piece after its first loss fall through here without counting again.
                if (manager_goods.GetComponent<Goods_manager>().goods1 != null)
                {
                    // Lost_Goods1 repeats the same null check, so the count drops only once per
                    // slot.
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods1();
                    Debug.Log("COLLISION1");
                }
            }

            else if (number_goods == 2)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods2 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods2();
                    Debug.Log("COLLISION2");
                }
            }

            else if (number_goods == 3)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods3 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods3();
                    Debug.Log("COLLISION3");
                }
            }

            else if (number_goods == 4)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods4 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods4();
                    Debug.Log("COLLISION4");
                }
            }
            
            else if (number_goods == 5)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods5 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods5();
                    Debug.Log("COLLISION5");
                }
            }
            
            else if (number_goods == 6)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods6 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods6();
                    Debug.Log("COLLISION6");
                }
            }
            
            else if (number_goods == 7)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods7 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods7();
                    Debug.Log("COLLISION7");
                }
            }

            else if (number_goods == 8)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods8 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods8();
                    Debug.Log("COLLISION8");
                }
            }
            
            else if (number_goods == 9)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods9 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods9();
                    Debug.Log("COLLISION9");
                }
            }
            
            else if (number_goods == 10)
            {
                if (manager_goods.GetComponent<Goods_manager>().goods10 != null)
                {
                    manager_goods.GetComponent<Goods_manager>().Lost_Goods10();
                    Debug.Log("COLLISION10");
                }
            }
        }
    }
}

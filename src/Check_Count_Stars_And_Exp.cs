/*
 * Lights star icons for each of twelve levels on two cars and totals the stars. A persistent
 * Dont_Destroy object, found by name, holds one star count per level and car. Start_Function reads
 * each count, turns the first one, two or three Image slots of the matching array opaque white,
 * then adds all twenty-four counts into count_exp. The total goes to two Text labels and is stored
 * back on the Dont_Destroy object as all_count_stars. Start runs this once, and Start_Function is
 * public so other code can call it again to refresh the display.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The arrays and labels are assigned in the Inspector; Start is the only lifecycle method that
/// does any work.
/// </summary>
public class Check_Count_Stars_And_Exp : MonoBehaviour {

	/// <summary>
	/// Shared component holding the per-level star counts; it is looked up again on every
	/// Start_Function call, so each call uses whichever active object currently has that name.
	/// </summary>
	private Dont_Destroy dont_destroy;

	/// <summary>
	/// One array per level for the first car. Slot 0 is lit for one star, slots 0 and 1 for two,
	/// and slots 0 to 2 for three. An array shorter than the stored count needs makes the
	/// assignment throw IndexOutOfRangeException.
	/// </summary>
	public Image[] stars_level1_car1;
	public Image[] stars_level2_car1;
	public Image[] stars_level3_car1;
	public Image[] stars_level4_car1;
	public Image[] stars_level5_car1;

	public Image[] stars_level6_car1;
	public Image[] stars_level7_car1;
	public Image[] stars_level8_car1;
	public Image[] stars_level9_car1;
	public Image[] stars_level10_car1;
	public Image[] stars_level11_car1;
	public Image[] stars_level12_car1;

	/// <summary>
	/// Same layout as the first-car arrays, read against the car2 counts; the two sets are filled
	/// independently, so a level can show different stars per car.
	/// </summary>
	public Image[] stars_level1_car2;
	public Image[] stars_level2_car2;
	public Image[] stars_level3_car2;
	public Image[] stars_level4_car2;
	public Image[] stars_level5_car2;

	public Image[] stars_level6_car2;
	public Image[] stars_level7_car2;
	public Image[] stars_level8_car2;
	public Image[] stars_level9_car2;
	public Image[] stars_level10_car2;
	public Image[] stars_level11_car2;
	public Image[] stars_level12_car2;

	/// <summary>
	/// Holds the sum of all twenty-four star counts; the sum below overwrites it rather than adding
	/// to it, so nothing carries over between calls.
	/// </summary>
	public int count_exp;

	/// <summary>
	/// Both labels receive the identical total as text, and neither is read back by this class.
	/// </summary>
	public Text text_count_exp;
	public Text text_count_exp_garage;

	// Use this for initialization
	void Start () {
	
		// GameObject.Find only sees active objects. If none is named Dont_destroy, GetComponent is
		// called on null and Start throws before any star is lit.
		dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
		count_exp = 0;
		// Start_Function repeats the lookup and reset above, so these two lines only matter until
		// that call begins.
		Start_Function();


	}

	/// <summary>
	/// Brightens star images and recomputes the total. It only ever sets colors to opaque white and
	/// never dims an image, so an image lit by an earlier call stays lit even if the stored count
	/// later drops. A count of 0, a negative count, or one above 3 lights nothing in its array, yet
	/// it is still added to the total below.
	/// </summary>
	public void Start_Function()
	{
		// A fresh lookup here means outside callers of this public method do not depend on Start
		// having run first.
		dont_destroy = GameObject.Find("Dont_destroy").GetComponent<Dont_Destroy>();
		// The sum below replaces this zero wholesale, so the zero is only seen if an exception
		// stops the method before the sum.
		count_exp = 0;
		// This pattern repeats for each level and car. The outer test skips zero or negative
		// counts, and the inner tests are exact equality checks, so one of them fires for counts 1
		// to 3. Example: a stored value of 2 lights stars_level1_car1[0] and [1] and leaves [2]
		// untouched.
		if(dont_destroy.level1_stars_car1 > 0)
		{
			if(dont_destroy.level1_stars_car1 == 1)
			{
				// Color32 with every channel at 255 is white at full alpha, which shows the Image
				// with no tint and fully opaque.
				stars_level1_car1[0].color = new Color32(255, 255, 255, 255);
			}

			// The two-star case sets slots 0 and 1 itself rather than building on the one-star
			// case, because the equality tests let only one branch run.
			if(dont_destroy.level1_stars_car1 == 2)
			{
				stars_level1_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level1_car1[1].color = new Color32(255, 255, 255, 255);
			}

			// Three stars is the highest case handled; element [2] must exist in the array.
			if(dont_destroy.level1_stars_car1 == 3)
			{
				stars_level1_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level1_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level1_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		// From level 2 on, each block repeats the level 1 block with only the field names changed,
		// so changing the rule means editing all twenty-four copies.
		if(dont_destroy.level2_stars_car1 > 0)
		{
			if(dont_destroy.level2_stars_car1 == 1)
			{
				stars_level2_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level2_stars_car1 == 2)
			{
				stars_level2_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level2_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level2_stars_car1 == 3)
			{
				stars_level2_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level2_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level2_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level3_stars_car1 > 0)
		{
			if(dont_destroy.level3_stars_car1 == 1)
			{
				stars_level3_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level3_stars_car1 == 2)
			{
				stars_level3_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level3_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level3_stars_car1 == 3)
			{
				stars_level3_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level3_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level3_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level4_stars_car1 > 0)
		{
			if(dont_destroy.level4_stars_car1 == 1)
			{
				stars_level4_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level4_stars_car1 == 2)
			{
				stars_level4_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level4_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level4_stars_car1 == 3)
			{
				stars_level4_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level4_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level4_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level5_stars_car1 > 0)
		{
			if(dont_destroy.level5_stars_car1 == 1)
			{
				stars_level5_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level5_stars_car1 == 2)
			{
				stars_level5_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level5_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level5_stars_car1 == 3)
			{
				stars_level5_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level5_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level5_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level6_stars_car1 > 0)
		{
			if(dont_destroy.level6_stars_car1 == 1)
			{
				stars_level6_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level6_stars_car1 == 2)
			{
				stars_level6_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level6_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level6_stars_car1 == 3)
			{
				stars_level6_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level6_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level6_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}


		if(dont_destroy.level7_stars_car1 > 0)
		{
			if(dont_destroy.level7_stars_car1 == 1)
			{
				stars_level7_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level7_stars_car1 == 2)
			{
				stars_level7_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level7_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level7_stars_car1 == 3)
			{
				stars_level7_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level7_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level7_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level8_stars_car1 > 0)
		{
			if(dont_destroy.level8_stars_car1 == 1)
			{
				stars_level8_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level8_stars_car1 == 2)
			{
				stars_level8_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level8_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level8_stars_car1 == 3)
			{
				stars_level8_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level8_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level8_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level9_stars_car1 > 0)
		{
			if(dont_destroy.level9_stars_car1 == 1)
			{
				stars_level9_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level9_stars_car1 == 2)
			{
				stars_level9_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level9_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level9_stars_car1 == 3)
			{
				stars_level9_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level9_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level9_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}

		if(dont_destroy.level10_stars_car1 > 0)
		{
			if(dont_destroy.level10_stars_car1 == 1)
			{
				stars_level10_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level10_stars_car1 == 2)
			{
				stars_level10_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level10_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level10_stars_car1 == 3)
			{
				stars_level10_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level10_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level10_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level11_stars_car1 > 0)
		{
			if(dont_destroy.level11_stars_car1 == 1)
			{
				stars_level11_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level11_stars_car1 == 2)
			{
				stars_level11_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level11_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level11_stars_car1 == 3)
			{
				stars_level11_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level11_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level11_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}


		// This is the last level for the first car. Counts and arrays are separate named fields
		// rather than indexed, so another level needs a new field, a new block and a new term in
		// the sum.
		if(dont_destroy.level12_stars_car1 > 0)
		{
			if(dont_destroy.level12_stars_car1 == 1)
			{
				stars_level12_car1[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level12_stars_car1 == 2)
			{
				stars_level12_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level12_car1[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level12_stars_car1 == 3)
			{
				stars_level12_car1[0].color = new Color32(255, 255, 255, 255);
				stars_level12_car1[1].color = new Color32(255, 255, 255, 255);
				stars_level12_car1[2].color = new Color32(255, 255, 255, 255);
			}
		}


		// The second car's twelve blocks start here, reading the car2 counts into the car2 arrays.
		if(dont_destroy.level1_stars_car2 > 0)
		{
			if(dont_destroy.level1_stars_car2 == 1)
			{
				stars_level1_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level1_stars_car2 == 2)
			{
				stars_level1_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level1_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level1_stars_car2 == 3)
			{
				stars_level1_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level1_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level1_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level2_stars_car2 > 0)
		{
			if(dont_destroy.level2_stars_car2 == 1)
			{
				stars_level2_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level2_stars_car2 == 2)
			{
				stars_level2_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level2_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level2_stars_car2 == 3)
			{
				stars_level2_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level2_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level2_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level3_stars_car2 > 0)
		{
			if(dont_destroy.level3_stars_car2 == 1)
			{
				stars_level3_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level3_stars_car2 == 2)
			{
				stars_level3_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level3_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level3_stars_car2 == 3)
			{
				stars_level3_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level3_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level3_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level4_stars_car2 > 0)
		{
			if(dont_destroy.level4_stars_car2 == 1)
			{
				stars_level4_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level4_stars_car2 == 2)
			{
				stars_level4_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level4_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level4_stars_car2 == 3)
			{
				stars_level4_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level4_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level4_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level5_stars_car2 > 0)
		{
			if(dont_destroy.level5_stars_car2 == 1)
			{
				stars_level5_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level5_stars_car2 == 2)
			{
				stars_level5_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level5_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level5_stars_car2 == 3)
			{
				stars_level5_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level5_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level5_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level6_stars_car2 > 0)
		{
			if(dont_destroy.level6_stars_car2 == 1)
			{
				stars_level6_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level6_stars_car2 == 2)
			{
				stars_level6_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level6_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level6_stars_car2 == 3)
			{
				stars_level6_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level6_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level6_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		
		if(dont_destroy.level7_stars_car2 > 0)
		{
			if(dont_destroy.level7_stars_car2 == 1)
			{
				stars_level7_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level7_stars_car2 == 2)
			{
				stars_level7_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level7_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level7_stars_car2 == 3)
			{
				stars_level7_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level7_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level7_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level8_stars_car2 > 0)
		{
			if(dont_destroy.level8_stars_car2 == 1)
			{
				stars_level8_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level8_stars_car2 == 2)
			{
				stars_level8_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level8_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level8_stars_car2 == 3)
			{
				stars_level8_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level8_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level8_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level9_stars_car2 > 0)
		{
			if(dont_destroy.level9_stars_car2 == 1)
			{
				stars_level9_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level9_stars_car2 == 2)
			{
				stars_level9_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level9_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level9_stars_car2 == 3)
			{
				stars_level9_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level9_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level9_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level10_stars_car2 > 0)
		{
			if(dont_destroy.level10_stars_car2 == 1)
			{
				stars_level10_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level10_stars_car2 == 2)
			{
				stars_level10_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level10_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level10_stars_car2 == 3)
			{
				stars_level10_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level10_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level10_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		if(dont_destroy.level11_stars_car2 > 0)
		{
			if(dont_destroy.level11_stars_car2 == 1)
			{
				stars_level11_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level11_stars_car2 == 2)
			{
				stars_level11_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level11_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level11_stars_car2 == 3)
			{
				stars_level11_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level11_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level11_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}
		
		
		// This is the final block; after it, every array whose count is 1 to 3 has been
		// brightened.
		if(dont_destroy.level12_stars_car2 > 0)
		{
			if(dont_destroy.level12_stars_car2 == 1)
			{
				stars_level12_car2[0].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level12_stars_car2 == 2)
			{
				stars_level12_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level12_car2[1].color = new Color32(255, 255, 255, 255);
			}
			
			if(dont_destroy.level12_stars_car2 == 3)
			{
				stars_level12_car2[0].color = new Color32(255, 255, 255, 255);
				stars_level12_car2[1].color = new Color32(255, 255, 255, 255);
				stars_level12_car2[2].color = new Color32(255, 255, 255, 255);
			}
		}

		// This sums the raw stored values, not the lit images, so a count outside 1 to 3 still
		// changes the total. Example: level1_stars_car1 = 3, level2_stars_car1 = 2,
		// level1_stars_car2 = 1 and all others 0 give 3 + 2 + 1 = 6.
		count_exp = dont_destroy.level1_stars_car1 + dont_destroy.level2_stars_car1 + dont_destroy.level3_stars_car1 + 
			dont_destroy.level4_stars_car1 + dont_destroy.level5_stars_car1 + dont_destroy.level6_stars_car1 + 
			dont_destroy.level7_stars_car1 + dont_destroy.level8_stars_car1 + dont_destroy.level9_stars_car1 + 
			dont_destroy.level10_stars_car1 + dont_destroy.level11_stars_car1 + dont_destroy.level12_stars_car1 + 

			dont_destroy.level1_stars_car2 + dont_destroy.level2_stars_car2 + dont_destroy.level3_stars_car2 + 
			dont_destroy.level4_stars_car2 + dont_destroy.level5_stars_car2 + dont_destroy.level6_stars_car2 + 
			dont_destroy.level7_stars_car2 + dont_destroy.level8_stars_car2 + dont_destroy.level9_stars_car2 + 
			dont_destroy.level10_stars_car2 + dont_destroy.level11_stars_car2 + dont_destroy.level12_stars_car2;

		
		// Concatenating with an empty string turns the int into its decimal text, so a total of 6
		// is shown as "6".
		text_count_exp.text = count_exp + "";
		text_count_exp_garage.text = count_exp + "";
		// This writes the total back to the shared object so code reading all_count_stars sees the
		// same value as these labels. It runs last, after both labels are set.
		dont_destroy.all_count_stars = count_exp;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

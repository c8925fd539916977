/*
 * Sets up the player's car when a level starts, using the choice kept on the Dont_destroy object.
 * Start finds that object, then for the selected car index switches car objects on or off, points
 * the SmoothFollow camera and the Svetofor at that car, and calls Check_Mat_Car to apply the saved
 * paint; it ends with Dont_Destroy.Convert_Data. Check_Mat_Car reads the same now_car and picks
 * one of four material arrays for that car's mesh.
 */
using UnityEngine;

public class Check_Now_Car_For_Start_Level : MonoBehaviour {

	/// <summary>
	/// Found by name in Start, so a GameObject called Dont_destroy carrying a Dont_Destroy
	/// component must already exist in the scene.
	/// </summary>
	private Dont_Destroy dont_destroy;
	public SmoothFollow ref_camera;
	public Svetofor ref_svetofor;

	public Transform car1;
	public Transform car2;
	public Transform car3;
	public Transform car4;


	public MeshRenderer mesh_car1;
	public MeshRenderer mesh_car2;
	public MeshRenderer mesh_car3;
	public MeshRenderer mesh_car4;

	/// <summary>
	/// Each mat_carN_K array is the whole material set for car N in paint K and is assigned as the
	/// complete materials array of mesh_carN.
	/// </summary>
	public Material[] mat_car1_1;
	public Material[] mat_car1_2;
	public Material[] mat_car1_3;
	public Material[] mat_car1_4;


	public Material[] mat_car2_1;
	public Material[] mat_car2_2;
	public Material[] mat_car2_3;
	public Material[] mat_car2_4;



	public Material[] mat_car3_1;
	public Material[] mat_car3_2;
	public Material[] mat_car3_3;
	public Material[] mat_car3_4;



	public Material[] mat_car4_1;
	public Material[] mat_car4_2;
	public Material[] mat_car4_3;
	public Material[] mat_car4_4;


	void Start () {
		dont_destroy = GameObject.Find ("Dont_destroy").GetComponent<Dont_Destroy> ();

		// A now_car of 0 takes the same path as 1, so the first car is used when the value is 0.
		if (dont_destroy.now_car == 1  || dont_destroy.now_car == 0) { // вот первая проверка какая машина и вкл ту машину которую выбрал
			car2.gameObject.SetActive (false);
			car1.gameObject.SetActive (true);
			car1.gameObject.name = "Player";
			
			ref_camera.target = car1;
			ref_svetofor.player = car1.gameObject;
			Check_Mat_Car ();
		
		}

		if (dont_destroy.now_car == 2) {	 // вот первая проверка какая машина и вкл ту машину которую выбрал
			car1.gameObject.SetActive (false);
			car2.gameObject.SetActive (true);
			car2.gameObject.name = "Player";
			ref_camera.target = car2;
			ref_svetofor.player = car2.gameObject;
			Check_Mat_Car ();
		}
		if (dont_destroy.now_car == 3) {	 // вот первая проверка какая машина и вкл ту машину которую выбрал
			car2.gameObject.SetActive (false);
			car1.gameObject.SetActive (false);
			car4.gameObject.SetActive (false);
			car3.gameObject.SetActive (true);
			car3.gameObject.name = "Player";

			ref_camera.target = car3;
			ref_svetofor.player = car3.gameObject;
			Check_Mat_Car ();
		}

		if (dont_destroy.now_car == 4) {	// вот первая проверка какая машина и вкл ту машину которую выбрал
			car2.gameObject.SetActive (false);
			car1.gameObject.SetActive (false);
			car3.gameObject.SetActive (false);
			car4.gameObject.SetActive (true);
			car4.gameObject.name = "Player";

			ref_camera.target = car4;
			ref_svetofor.player = car4.gameObject;
			Check_Mat_Car ();
		}
		// Runs for every now_car value, including values no branch matched, which leave the camera
		// and Svetofor references as set in the scene.
		dont_destroy.Convert_Data ();
	}
	

	void Update () {
			
	}
	/// <summary>
	/// Paint 1 sits in its own if, separate from the 2 to 4 chain, but the values exclude each
	/// other, so at most one array is applied; any other value, such as 0, leaves the mesh's
	/// current materials.
	/// </summary>
	public void Check_Mat_Car( ) // И если у этих машин сделали разукрску то будут ставится те текстуры которую заюрали в дев мастерской(они также сохраняются до следующего запуска)
	{
		
		if (dont_destroy.now_car == 1  || dont_destroy.now_car == 0) {
			
			if (dont_destroy.car1_paint_color == 1){
				mesh_car1.materials = mat_car1_1;
			}

			if (dont_destroy.car1_paint_color == 2){
				mesh_car1.materials = mat_car1_2;
			}else if(dont_destroy.car1_paint_color == 3){
				mesh_car1.materials = mat_car1_3;
			}else if(dont_destroy.car1_paint_color == 4){
				mesh_car1.materials = mat_car1_4;
			
			}
		
		}else if (dont_destroy.now_car == 2) {
			if (dont_destroy.car2_paint_color == 1){
				mesh_car2.materials = mat_car2_1;
			}

			if (dont_destroy.car2_paint_color == 2){
				mesh_car2.materials = mat_car2_2;
			}else if(dont_destroy.car2_paint_color == 3){
				mesh_car2.materials = mat_car2_3;
			}else if(dont_destroy.car2_paint_color == 4){
				mesh_car2.materials = mat_car2_4;
			
			}
		}else if (dont_destroy.now_car == 3) {
			if (dont_destroy.car3_paint_color == 1){
				mesh_car3.materials = mat_car3_1;
			}

			if (dont_destroy.car3_paint_color == 2){
				mesh_car3.materials = mat_car3_2;
			}else if(dont_destroy.car3_paint_color == 3){
				mesh_car3.materials = mat_car3_3;
			}else if(dont_destroy.car3_paint_color == 4){
				mesh_car3.materials = mat_car3_4;
			
			}
		
		}else if (dont_destroy.now_car == 4) {
			if (dont_destroy.car4_paint_color == 1){
				mesh_car4.materials = mat_car4_1;
			}

			if (dont_destroy.car4_paint_color == 2){
				mesh_car4.materials = mat_car4_2;
			}else if(dont_destroy.car4_paint_color == 3){
				mesh_car4.materials = mat_car4_3;
			}else if(dont_destroy.car4_paint_color == 4){
				mesh_car4.materials = mat_car4_4;
			
			}
		}
	}
}

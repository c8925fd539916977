/*
 * Keeps the camera trailing a target each frame: it eases its yaw toward the target's yaw and its
 * height toward the target's height plus height, then places itself distance behind along that
 * eased heading and looks at the target.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow CSharp")]
public class SmoothFollow : MonoBehaviour {


	// The target we are following

	public Transform target;

	// The distance in the x-z plane to the target

	public float distance = 10.0f;



	// the height we want the camera to be above the target[Высота на сколько выше будет камера находниться от цели]

	public float height = 5.0f;



	// use it to move the Camera[с какой скоростью будет двигаться камера от одного о местоположения до друого]
	public float heightDamping = 2.0f;

	/// <summary>
	/// Multiplied by Time.deltaTime, like heightDamping, so 3 with a 0.02 s frame closes 6% of the
	/// remaining angle gap each frame.
	/// </summary>
	public float rotationDamping =3.0f;


	/// <summary>
	/// LateUpdate runs after all Update calls, so the target has already moved this frame when the
	/// camera follows it.
	/// </summary>
	void LateUpdate () {



		// Early out if we don't have a target

		if (!target)

			return;

		// Calculate the current rotation angles

		var wantedRotationAngle = target.eulerAngles.y;

		var wantedHeight = target.position.y + height;



		var currentRotationAngle = transform.eulerAngles.y;

		var currentHeight = transform.position.y;



		// Damp the rotation around the y-axis

		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping*Time.deltaTime);



		// Damp the height

		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);



		// Convert the angle into a rotation

		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);



		// Set the position of the camera on the x-z plane to:

		// distance meters behind the target

		transform.position = target.position;

		// Only the heading is damped; x and z are derived from the target's exact position, and y
		// is then overwritten by the damped height.
		transform.position -= currentRotation * Vector3.forward * distance;



		// Set the height of the camera

		transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);



		// Always look at the target

		transform.LookAt (target);

	}

}

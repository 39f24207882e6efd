/*
 * Each late frame, moves its object by three input axes scaled by 0.04 and rotated by the main
 * camera's local rotation.
 */
using UnityEngine;

public class CameraControll : MonoBehaviour {

	private GameObject go_Cam;
	private Vector3 directionVector = Vector3.zero;

	// Use this for initialization
	void Start () {
		go_Cam = GameObject.FindGameObjectWithTag("MainCamera");
	}
	
	// Update is called once per frame
	void LateUpdate () {
		camMoveKeyboard();
	}

	private void camMoveKeyboard()
	{
		directionVector = new Vector3 (Input.GetAxis("Horizontal"), Input.GetAxis("HeightY"), Input.GetAxis("Vertical"))* 0.04F;

		transform.position +=  go_Cam.transform.localRotation * directionVector;
	}
}

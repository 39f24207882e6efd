// Stand-in for the Standard Assets' first person scripts that the scripts switch on and off.
using UnityEngine;

// Turns its object by the mouse axes.
public class MouseLook : MonoBehaviour
{
	public float sensitivity = 15F;

	void Update ()
	{
		transform.Rotate(new Vector3(-Input.GetAxis("Mouse Y"), Input.GetAxis("Mouse X"), 0) * sensitivity);
	}
}

// Walks its object by the Horizontal and Vertical axes, through its CharacterController.
public class CharacterMotor : MonoBehaviour
{
	public float speed = 6F;

	void Update ()
	{
		GetComponent<CharacterController>().Move(transform.rotation * new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical")) * speed * Time.deltaTime);
	}
}

/*
 * Shifts this object's transform one world unit per call: up and down step z by -1 and +1, left
 * and right step x by +1 and -1.
 */
using UnityEngine;

public class FirstController : MonoBehaviour {

	public void camMoveBtnUp () 
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 1);
	}
	
	public void camMoveBtnDown () 
	{
		transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 1);
	}
	
	
	public void camMoveBtnL () 
	{
		transform.position = new Vector3(transform.position.x+1, transform.position.y, transform.position.z );
	}
	
	public void camMoveBtnR () 
	{
		transform.position = new Vector3(transform.position.x-1, transform.position.y, transform.position.z );
	}

	
}

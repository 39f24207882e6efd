/*
 * Runs a camera intro: it keeps the CharacterMotor off and eases this object toward
 * "TargetObject", enabling the motor once it gets close. At the same time, it narrows three
 * cameras' field of view by 0.8 per frame until the sky camera reaches 60. Key 1 replays
 * "cameraAni"; key 2 enables the motor.
 */
using UnityEngine;

public class camAni : MonoBehaviour {

	
	public CharacterMotor camScript;
	public GameObject camMoter;
	public Animation animationPlay;
	public GameObject targetObj; 
	public Camera camsky;
	public Camera camBg;
	public Camera camCahrac;
	
	private bool oneStop = true;
	private bool FOVoneStop = true;
	
	private float FOVstep=0.8f;
	
	// Use this for initialization
	void Start () 
	{
		camScript.enabled = false;
		targetObj = GameObject.Find("TargetObject");

	}
	
	// Update is called once per frame
	void Update () 
	{
		if(oneStop)
		{
			// Interpolating by Time.deltaTime covers that fraction of the remaining gap each
			// frame, so the approach slows as it nears the target.
			transform.position = Vector3.Slerp(transform.localPosition, targetObj.transform.position, Time.deltaTime);
		
		
			if(transform.position.z >= targetObj.transform.position.z - 0.1f)
			{
				oneStop = false;	// one stop!
				camScript.enabled = true;
			}
		}
		if(FOVoneStop)
		{
			camsky.camera.fieldOfView -= FOVstep;
			camBg.camera.fieldOfView -= FOVstep;
			camCahrac.camera.fieldOfView -= FOVstep;
			
			// Only the sky camera is tested; all three are then snapped to exactly 60.
			if(camsky.camera.fieldOfView <= 60)
			{
				FOVoneStop = false;
				camsky.camera.fieldOfView = 60;
				camBg.camera.fieldOfView = 60;
				camCahrac.camera.fieldOfView = 60;	
			}
		}
		
		if(Input.GetKeyDown(KeyCode.Alpha1))
		{
			animationPlay.Play("cameraAni");
			
		}
		if(Input.GetKeyDown(KeyCode.Alpha2))
		{
			camScript.enabled = true;
			
		}
	
	}
	public void camMoterZeropos () 
	{
		camScript.enabled = true;
	}
}

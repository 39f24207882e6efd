/*
 * Draws a debug readout every GUI pass: frame timing, this object's x and y position, and the
 * mouse position. ShowFps is called from OnGUI, so it counts OnGUI calls. The timing text is
 * rebuilt only once per interval and stays shown until the next rebuild.
 */
using UnityEngine;

public class Gui_Box : MonoBehaviour {

	int frames =0;
	string showFps=string.Empty;
	float updateInterval=1;
	float screenW, screenH;
	double lastInterval;
	
		
	// Use this for initialization
	void Start () 
	{
		screenW = Screen.width;
		screenH = Screen.height;
		

	}
	
	// Update is called once per frame
	void Update () 
	{

	}
	void OnGUI()
	{
		ShowFps();
		GUI.Box(new Rect(10, 10, 160,20),"FPS : "+showFps);
		GUI.Box(new Rect(10, 40, 160,20),"CamX : " + transform.position.x);
		GUI.Box(new Rect(10, 70, 160,20),"CamY : " + transform.position.y);
		
		GUI.Box(new Rect(10, 100, 160,20),"MouseX : " + Input.mousePosition.x);
		GUI.Box(new Rect(10, 130, 160,20),"MouseY : " + Input.mousePosition.y);
	}
	public void ShowFps()
	{
		frames++;
		float time = Time.realtimeSinceStartup;
		float deltaTime = time-(float)lastInterval;
		// Example: 30 calls across 1.02 s of real time gives fps ≈ 29.41 and ms = 1000/29.41 ≈
		// 34.0, shown as "34.0ms 29.41FPS".
		if(time > lastInterval + updateInterval)
		{
			float fps = frames/deltaTime;
			float ms = 1000.0f/Mathf.Max(fps, 0.00001f);
			showFps = ms.ToString("f1")+"ms "+fps.ToString("f2")+"FPS" ;
			frames = 0;
			lastInterval = time;
		}
	}
}

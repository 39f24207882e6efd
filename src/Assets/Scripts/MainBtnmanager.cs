/*
 * Runs a timed intro. At start the title and second help panel are hidden. A five-second countdown
 * then swaps the first help panel for the second, and a second countdown shows the title and plays
 * the audio. HelpMove and HelpMove2 cut a countdown short, and StageMove stops the audio and loads
 * another scene.
 */
using UnityEngine;
using System.Collections;

public class MainBtnmanager : MonoBehaviour {
	
	public GameObject _help;
	public GameObject _help2;
	
	public GameObject _title;
	
	public AudioSource sourceMent;
	private int Counting = 5;
	private int Counting2 = 5;
	
	// Use this for initialization
	void Start () 
	{
		_title.SetActive(false);
		_help2.SetActive(false);
		
		StartCoroutine(Timer());
		
	}
	
	public void SoundPlayMainment () 
	{
		// Playing only when idle keeps the clip from restarting.
		if(!sourceMent.isPlaying)
		{
			sourceMent.Play();
		}
	}
	
	private IEnumerator Timer()
	{
		WaitForSeconds wait = new WaitForSeconds(1f);
		
		Counting = 5;
		
		// The bound is re-read on each pass, so HelpMove setting Counting to 0 ends this loop
		// after the current one-second wait.
		for(int i=0; i<Counting; i++)
		{
			Debug.Log("TIME : " + (Counting-i));
			yield return wait;
		}
		_help.SetActive(false);
		_help2.SetActive(true);
		
		StartCoroutine(TimerHelp());
		
	}
	
	private IEnumerator TimerHelp()
	{
		WaitForSeconds wait = new WaitForSeconds(1f);
		
		Counting2 = 5;
		
		for(int i=0; i<Counting2; i++)
		{
			Debug.Log("TIME : " + (Counting2-i));
			
			yield return wait;
		}
		
		_title.SetActive(true);
		_help2.SetActive(false);
		SoundPlayMainment();

	}
	
	public void HelpMove()
	{
		Counting = 0;
		_help.SetActive(false);
		_help2.SetActive(true);
		
		StartCoroutine(TimerHelp());
	}

	public void HelpMove2()
	{
		Counting2 = 0;
		
		_title.SetActive(true);
		_help2.SetActive(false);
	}

	
	public void StageMove()
	{
		if(sourceMent.isPlaying)
		{
			sourceMent.Stop();
		}

		Application.LoadLevel("VR_Charac"); 
	}
	

}

using UnityEngine;

public class CylinderObject : MonoBehaviour {
	
	public GameObject[] _go = new GameObject[8];
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

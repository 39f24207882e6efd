/*
 * Moves this object forward each physics step and returns the referenced object to its recorded
 * start once past a z limit.
 */
using UnityEngine;

public class CharacterControll : MonoBehaviour {

	public GameObject _characterMove;
	public Vector3 _startPos= Vector3.zero;

	// Use this for initialization
	void Start () {
		_startPos = _characterMove.transform.position;
	}
	
	void FixedUpdate () {
		transform.position += Vector3.forward * 0.003f;

		// The check reads this object's z, not the referenced object's.
		if(transform.position.z > 133.0f){
			_characterMove.transform.position = _startPos;
		}
	}

	
}

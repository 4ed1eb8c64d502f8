/*
 * Quits the application in any frame while Escape is held.
 */
using UnityEngine;

[System.Serializable]
public class EscCode : MonoBehaviour {
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
		// GetKey stays true for every frame the key is down.
		if (Input.GetKey (KeyCode.Escape)) Application.Quit();
	}
	
	public virtual void Main () {
	
	}
}

using UnityEngine;

public class Priority : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// A queue of 4001 is past the overlay range, so this draws after almost everything else.
		renderer.material.renderQueue = 4001;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

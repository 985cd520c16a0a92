using UnityEngine;

public class Pulse : MonoBehaviour {
	
	TextMesh text;
	float time;
	// Use this for initialization
	void Start () {
		text = GetComponent<TextMesh>();
	}
	
	/// <summary>
	/// Resetting the time makes every enable start the pulse at the same phase.
	/// </summary>
	void OnEnable () {
		time = 0;
	
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
		// This gives a one-second cycle; at time 0.25 the lerp factor is 1, so the text is fully
		// transparent.
		text.color = Color.Lerp(Color.white, new Color(1,1,1,0), (1+Mathf.Sin(2*time*3.14f))/2);
	}
}

using UnityEngine;

public class Pulse2 : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	// The shader must expose _TintColor. The color swings red to clear once a second on global
	// time.
	renderer.material.SetColor("_TintColor", Color.Lerp(new Color(1,0,0,1), new Color(0,0,0,0), (1+Mathf.Sin(2*Time.time*3.14f))/2));	
	}
}

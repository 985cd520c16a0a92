/*
 * Shows one tip object at a time, stepping forward or backward with wraparound. Start hides every
 * tip, moves each one to aim's local position, then shows the tip at current. Each touch steps
 * back one tip before the base button handling runs.
 */
using UnityEngine;

public class TipsList : MenuButtonSWRVE {

	/// <summary>
	/// Set in Awake, so instance returns the most recently awoken TipsList.
	/// </summary>
	private static TipsList _instance;

	public static TipsList instance { get { return _instance; } }


	[HideInInspector]
	public int current;

	public GameObject[] tips;

	public GameObject aim;
	
	void Awake()
	{
		_instance = this;
	}

	public void next()
	{
		tips [current].SetActive (false);
		current = (current + 1) % tips.Length;
		tips [current].SetActive (true);
	}

	public void previous()
	{
		tips [current].SetActive (false);
		// Adding tips.Length keeps the dividend non-negative, because C# % keeps the dividend's
		// sign. With 5 tips and current 0 this gives (0-1+5)%5 = 4.
		current = (current - 1 + tips.Length) % tips.Length;
		tips [current].SetActive (true);
	}

	void Start () 
	{
		foreach(GameObject g in tips)
		{
			g.SetActive(false);
			g.transform.localPosition = aim.transform.localPosition ;
		}
		tips [current].SetActive (true);
	}

	void OnEnable()
	{
		base.OnTouch ();
	}

	public override void OnTouch()
	{
		previous ();
		base.OnTouch ();
	}

}

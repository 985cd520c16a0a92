using UnityEngine;

public abstract class MenuButton : MonoBehaviour {

	public abstract void OnTouch();

	// The engine sends this when the button is tapped.
	void OnMouseUpAsButton() {
		OnTouch();
	}
}

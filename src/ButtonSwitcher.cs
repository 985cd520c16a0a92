using UnityEngine;

public class ButtonSwitcher : MenuButton {

	public GameObject on;
	public GameObject off;

	public event System.Action OnTouched;

	public override void OnTouch() {
		if (OnTouched != null)
			OnTouched();
	}

	public void Change(bool state) {
		on.SetActive(state);
		off.SetActive(!state);
	}
}

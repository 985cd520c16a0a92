/*
 * Mirrors the saved vibration flag on a switch button, flipping and saving it on each touch while
 * enabled.
 */
using UnityEngine;

public class VibrationsOnOf : MonoBehaviour {
	public ButtonSwitcher button;

	void OnEnable() {
		button.Change(GameSettings.vibration);
		button.OnTouched += OnChange;
	}

	/// <summary>
	/// Unsubscribing here keeps re-enabling from adding a second handler.
	/// </summary>
	void OnDisable() {
		button.OnTouched -= OnChange;
	}

	void OnChange() {
		GameSettings.vibration = !GameSettings.vibration;
		button.Change(GameSettings.vibration);
		GameSettings.saveControl();
	}
}

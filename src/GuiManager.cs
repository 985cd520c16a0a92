using UnityEngine;

public class GuiManager : SingletonBehaviour<GuiManager> {

	public GameObject previousWindow;
	public GameObject currentWindow;

	void Start() {
		ShowWindow(currentWindow);
	}

	public void ShowWindow(GameObject window) {
		currentWindow = window;
		window.SetActive(true);
		foreach (Hard_Menu_Event_Listener listener in window.GetComponentsInChildren<Hard_Menu_Event_Listener>(true))
			listener.OnUpdate();
	}

	public void ContinueGameplay() {
		currentWindow.SetActive(false);
	}
}

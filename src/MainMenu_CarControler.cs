using UnityEngine;

public class MainMenu_CarControler : SingletonBehaviour<MainMenu_CarControler> {

	public GameObject[] cars;
	public GameObject[] carpaints;
	public GameObject[] frontSpoilers;
	public GameObject[] rearSpoilers;
	public GameObject[] rims;

	public void lastValidCar() {
		ShowSaved(cars, "car");
	}

	public void lastValidCarpaint() {
		ShowSaved(carpaints, "carpaint");
	}

	public void LastValidFrontSpoiler() {
		ShowSaved(frontSpoilers, "frontSpoiler");
	}

	public void LastValidRearSpoiler() {
		ShowSaved(rearSpoilers, "rearSpoiler");
	}

	public void lastValidRims() {
		ShowSaved(rims, "rims");
	}

	// Shows the variant the player saved under key and hides the others.
	void ShowSaved(GameObject[] variants, string key) {
		int saved = PlayerPrefs.GetInt(key);
		for (int i = 0; i < variants.Length; i++)
			variants[i].SetActive(i == saved);
	}
}

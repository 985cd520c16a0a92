/*
 * On each of the first four starts, shows the tutorial objects for five seconds and counts that
 * start in the "tutorial1" PlayerPrefs key; on later starts it only hides them.
 */
using UnityEngine;
using System.Collections;

public class Tutorial : MonoBehaviour {

	public GameObject[] tutorialObjects;

	void Start(){
		InitTutorial();
	}

	IEnumerator StartTutorial(){

		ShowHide(true);
		yield return new WaitForSeconds (2.5f);
		yield return new WaitForSeconds (2.5f);
		ShowHide(false);
	}

	public void ShowHide(bool show){
		foreach (GameObject go in tutorialObjects) {
			go.SetActive(show);
		}
	}

	public void InitTutorial(){
		// Counter values 0 to 3 pass, so the tutorial runs four times.
		if (PlayerPrefs.GetInt ("tutorial1", 0) < 4) {
			StartCoroutine ("StartTutorial");
			PlayerPrefs.SetInt ("tutorial1", PlayerPrefs.GetInt("tutorial1", 0)+1);
		} else {
			ShowHide(false);
		}
	}
}

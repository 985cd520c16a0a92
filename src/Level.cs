using UnityEngine;

public class Level : MonoBehaviour {

	public int id;

	public void SetLevel_accesible(bool accessible) {
		PlayerPrefs.SetInt("level" + id, accessible ? 1 : 0);
	}
}

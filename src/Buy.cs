using UnityEngine;

public class Buy : MonoBehaviour {

	public void OnHide() {
		gameObject.SetActive(false);
	}
}

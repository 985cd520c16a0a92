using UnityEngine;

public class PlayerManager : SingletonBehaviour<PlayerManager> {

	public GameObject car;
	public Transform respawnPoint;

	public void Respawn() {
		car.transform.localPosition = respawnPoint.localPosition;
		car.SetActive(true);
	}
}

using UnityEngine;

public class OnConsumeMethods {

	public static void Buy(int gold) {
		GameSettings.Cash += gold;
		GameSettings.saveScore();
	}

	public static void Health(int amount) {
		GameSettings.health += amount;
		GameSettings.saveScore();
	}

	public static void DoubleCoin() {
		GameSettings.doubleCoin = true;
		GameSettings.saveScore();
	}

	// One random prize: a health pack or 1000 cash.
	public static void MysteryBox() {
		if (Random.Range(0, 2) == 0)
			Health(1);
		else
			Buy(1000);
	}
}

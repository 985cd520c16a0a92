/*
 * Unlocks the current level by spending cash, with the price set by the endless level id, then
 * saves and updates that id's locker.
 */
using UnityEngine;

public class UnlockLevel : MenuButtonSWRVE {

	Level levelToUnlock;

	public override void OnTouch()
	{
			int priceToUnlock = 0;
			// Any id other than 0, 1 or 2 leaves the price at 0, so the unlock is free.
			switch (LevelsManager.currentEndlessLevelId) {
			case 0: priceToUnlock = 10000;
				break;
			case 1: priceToUnlock = 50000;
				break;
			case 2: priceToUnlock = 100000;
				break;
			}
			// For id 1 with 60000 cash, the check passes and 10000 remains.
			if (GameSettings.Cash >= priceToUnlock) {
				LevelsManager.currentLevel.SetLevel_accesible (true);
				GameSettings.Cash -= priceToUnlock;
				GameSettings.saveScore ();
				LockerLevel.lockers (LevelsManager.currentEndlessLevelId, true);
				base.OnTouch ();
			} else {
				base.OnTouch ();
			}
	}
}

using UnityEngine;
using System.Collections.Generic;

public class LockerLevel : MonoBehaviour {

	static List<LockerLevel> all = new List<LockerLevel>();

	public int levelId;

	void Awake() {
		all.Add(this);
	}

	void OnDestroy() {
		all.Remove(this);
	}

	// The lock icons of that level hide once it is unlocked.
	public static void lockers(int levelId, bool unlocked) {
		foreach (LockerLevel locker in all)
			if (locker.levelId == levelId)
				locker.gameObject.SetActive(!unlocked);
	}
}

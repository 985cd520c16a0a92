using UnityEngine;

public class SingletonBehaviour<T> : MonoBehaviour where T : MonoBehaviour {

	private static T myInstance;

	public static T instance {
		get {
			if (myInstance == null)
				myInstance = FindObjectOfType(typeof(T)) as T;
			return myInstance;
		}
	}
}

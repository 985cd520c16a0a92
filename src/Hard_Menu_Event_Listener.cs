using UnityEngine;

public abstract class Hard_Menu_Event_Listener : MonoBehaviour {

	public abstract void OnUpdate();
}

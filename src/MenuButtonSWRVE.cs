/*
 * Menu button whose touch override does nothing when touched.
 */
using UnityEngine;

public class MenuButtonSWRVE : MenuButton {
	public override void OnTouch(){

	}
}

/*
 * Respawns the player, spends one point of health, then resumes gameplay.
 */
using UnityEngine;

public class RepairByHealthPacks : MenuButton {
	public override void OnTouch()
	{
	    //Respawn player here
	    SingletonBehaviour<PlayerManager>.instance.Respawn();
        GameSettings.health--;
        SingletonBehaviour<GuiManager>.instance.ContinueGameplay();
	}
}

/*
 * On touch, stores this button's StarsGiven in submitRatings.Instance, then calls
 * assignStarTextures.
 */
using UnityEngine;

public class RecordRatings : MenuButton {

	public int StarsGiven;
	
    public override void OnTouch()
    {
        Debug.Log(" Stars are given ==> " + StarsGiven);	    
        submitRatings.Instance.starsGiven = StarsGiven;
        submitRatings.Instance.assignStarTextures();
    }
}

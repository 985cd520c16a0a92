/*
 * Sets its object's active state on each OnUpdate: Show while health is above zero, and the
 * opposite of Show otherwise.
 */
using UnityEngine;

public class RatingListener : Hard_Menu_Event_Listener
{
    public bool Show = true;
	// Use this for initialization
	void Start ()
	{
		
	}
	
    public override void OnUpdate()
    {
        if (GameSettings.health > 0)
        {
            gameObject.SetActive(Show);
        }
        else
            gameObject.SetActive(!Show);
    }
}

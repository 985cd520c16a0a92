/*
 * When touched, runs a coroutine that hides the buy panel and the toHide objects, applies the
 * car's last valid parts, shows toShow, and captures a screenshot. It then calls the Facebook
 * share and restores the visibility.
 */
using UnityEngine;
using System.Collections;

public class ScreenButton : MenuButton {
    public GameObject[] toHide;
    public GameObject[] toShow;

    public Buy buyPanel;

    public string screenshotFilename = "someScreenshot.png";

	// Use this for initialization
	void Start () 
    {
	
	}

    IEnumerator MakeScreen()
    {
        if (buyPanel != null)
            buyPanel.OnHide();
        foreach (GameObject element in toHide)
        {
            element.SetActive(false);
            // renderer is this button's own renderer, so it stays visible in the shot when toHide
            // is empty.
            renderer.enabled = false;
        }

        
        MainMenu_CarControler.instance.lastValidCar();
        MainMenu_CarControler.instance.lastValidCarpaint();
        MainMenu_CarControler.instance.LastValidFrontSpoiler();
        MainMenu_CarControler.instance.LastValidRearSpoiler();
        MainMenu_CarControler.instance.lastValidRims();

        foreach (GameObject element in toShow)
        {
            element.SetActive(true);
        }

        Application.CaptureScreenshot(screenshotFilename);
        // CaptureScreenshot writes at the end of the frame, so the wait keeps the capture layout
        // in place until after that.
        yield return new WaitForSeconds(1.0f);

        SingletonBehaviour<FacebookController>.instance.CompleteShareImage();

        foreach (GameObject element in toHide)
        {
            element.SetActive(true);
            renderer.enabled = true;
        }

        foreach (GameObject element in toShow)
        {
            element.SetActive(false);
        }
    }

    public override void OnTouch()
    {
        StartCoroutine(MakeScreen());
    }
}

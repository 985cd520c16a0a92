using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The game's one scene, built in code as the editor would hold it: every script of src/, wired.
public class Scene : IDisposable
{
	public List<GameObject> objects = new List<GameObject>();
	List<GameObject> shown = new List<GameObject>();

	public Scene()
	{
		GameObject managers = Make("managers");
		managers.AddComponent<AdsScript>();
		managers.AddComponent<chartboostMgr>();
		managers.AddComponent<AdColonyController>();
		managers.AddComponent<GlobalProperties>().AppVersion = "1.0";
		managers.AddComponent<FacebookController>();
		managers.AddComponent<RandomCheck>();
		managers.AddComponent<Tutorial>().tutorialObjects = new[] { Make("tutorialHint") };

		GameObject title = Make("title");
		title.AddComponent<Renderer>();
		title.AddComponent<TextMesh>();
		title.AddComponent<Priority>();
		title.AddComponent<Pulse>();
		title.AddComponent<Pulse2>();

		GameObject background = Make("background");
		background.AddComponent<RandomList>();
		for (int i = 0; i < 3; i++)
			Make("backdrop" + i, background).transform.localPosition = new Vector3(i + 1, 0, 0);

		TipsList tips = Make("tips").AddComponent<TipsList>();
		tips.tips = new[] { Make("tip0", tips.gameObject), Make("tip1", tips.gameObject), Make("tip2", tips.gameObject) };
		tips.aim = Make("tipAim");
		tips.aim.transform.localPosition = new Vector3(0, 2, 0);

		Make("swrveButton").AddComponent<MenuButtonSWRVE>();
		Make("twitter").AddComponent<TwitterShare>();

		GameObject vibration = Make("vibration");
		ButtonSwitcher switcher = vibration.AddComponent<ButtonSwitcher>();
		switcher.on = Make("vibrationOn", vibration);
		switcher.off = Make("vibrationOff", vibration);
		vibration.AddComponent<VibrationsOnOf>().button = switcher;

		submitRatings rating = Make("rating").AddComponent<submitRatings>();
		rating.fullStar = new Texture { name = "fullStar" };
		rating.emptyStar = new Texture { name = "emptyStar" };
		rating.stars = new Renderer[5];
		for (int i = 0; i < 5; i++)
		{
			GameObject star = Make("star" + (i + 1), rating.gameObject);
			rating.stars[i] = star.AddComponent<Renderer>();
			star.AddComponent<RecordRatings>().StarsGiven = i + 1;
		}

		Make("unlock").AddComponent<UnlockLevel>();
		LevelsManager.currentLevel = Make("level0").AddComponent<Level>();
		LevelsManager.currentEndlessLevelId = 0;
		Make("lock0", LevelsManager.currentLevel.gameObject).AddComponent<LockerLevel>();

		GuiManager gui = managers.AddComponent<GuiManager>();
		gui.currentWindow = Make("revive");
		GameObject repair = Make("repair", gui.currentWindow);
		repair.AddComponent<RepairByHealthPacks>();
		repair.AddComponent<RatingListener>();
		Video("healthVideo", WatchVideoButton.HEALTH, gui.currentWindow).AddComponent<RatingListener>().Show = false;
		GameObject shop = Make("shop");
		Video("fuelVideo", WatchVideoButton.FUEL_UP, shop);
		Video("cashVideo", WatchVideoButton.CASH, shop);
		Video("nitroVideo", WatchVideoButton.NITRO, shop);
		Video("shieldVideo", WatchVideoButton.SHIELD, shop);

		PlayerManager player = managers.AddComponent<PlayerManager>();
		player.car = Make("playerCar", null, false);
		player.respawnPoint = Make("respawnPoint").transform;
		player.respawnPoint.localPosition = new Vector3(0, 0, 5);

		MainMenu_CarControler garage = managers.AddComponent<MainMenu_CarControler>();
		garage.cars = Variants("car");
		garage.carpaints = Variants("paint");
		garage.frontSpoilers = Variants("frontSpoiler");
		garage.rearSpoilers = Variants("rearSpoiler");
		garage.rims = Variants("rims");

		GameObject screenshot = Make("screenshot");
		screenshot.AddComponent<Renderer>();
		ScreenButton button = screenshot.AddComponent<ScreenButton>();
		button.buyPanel = Make("buyPanel").AddComponent<Buy>();
		button.toHide = new[] { tips.gameObject, rating.gameObject };
		button.toShow = new[] { Make("watermark", null, false) };

		// Children first, so that a script's OnEnable finds the objects under it as the editor left them.
		for (int i = shown.Count - 1; i >= 0; i--)
			shown[i].SetActive(true);
	}

	GameObject Make(string name, GameObject parent = null, bool show = true)
	{
		GameObject o = new GameObject(name);
		o.SetActive(false);
		if (parent != null)
			o.transform.parent = parent.transform;
		objects.Add(o);
		if (show)
			shown.Add(o);
		return o;
	}

	GameObject Video(string name, WatchVideoButton type, GameObject window)
	{
		WatchVideo video = Make(name, window).AddComponent<WatchVideo>();
		video.type = type;
		video.PreviousWindow = window;
		return video.gameObject;
	}

	GameObject[] Variants(string part)
	{
		return new[] { Make(part + "0"), Make(part + "1", null, false) };
	}

	public GameObject Find(string name)
	{
		return objects.First(o => o.name == name);
	}

	// A tap on an object on the screen, then a second of frames.
	public void Tap(string name)
	{
		GameObject target = objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
		if (target == null)
			Debug.Log("nothing named " + name + " on the screen");
		else
			target.SendMessage("OnMouseUpAsButton");
		Wait(1);
	}

	public void Wait(float seconds)
	{
		for (int i = 0; i < Math.Round(seconds * 10); i++)
			Host.Frame(0.1f);
	}

	public string Screen()
	{
		return "screen: " + string.Join(" ", objects.Where(o => o.activeInHierarchy).Select(o => o.name));
	}

	public void Dispose()
	{
		foreach (GameObject o in objects)
			UnityEngine.Object.Destroy(o);
	}
}

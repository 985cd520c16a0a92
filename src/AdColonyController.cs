using UnityEngine;
using System.Linq;

public class AdColonyController : SingletonBehaviour<AdColonyController> {

	// The key in PluginsConfiguration.adColonyZones of the reward that the next video grants.
	string zone;

	void Start() {
		AdColony.Configure(PluginsConfiguration.applicationVersion, PluginsConfiguration.adColonyAppID, PluginsConfiguration.adColonyZones.Values.ToArray());
		AdColony.OnV4VCResult = OnV4VCResult;
	}

	public void HealthPackAd() {
		zone = "healthPack";
	}

	public void FuelUpAd() {
		zone = "fuelUp";
	}

	public void CashAd() {
		zone = "cash";
	}

	public void NitroPackAd() {
		zone = "nitro";
	}

	public void ShieldItemAd() {
		zone = "shield";
	}

	void OnV4VCResult(bool success, string name, int amount) {
		if (!success)
			return;
		switch (zone) {
		case "healthPack": OnConsumeMethods.Health(amount);
			break;
		case "cash": OnConsumeMethods.Buy(amount);
			break;
		case "fuelUp": GameSettings.fuel += amount;
			GameSettings.saveScore();
			break;
		case "nitro": GameSettings.nitro += amount;
			GameSettings.saveScore();
			break;
		case "shield": GameSettings.shield += amount;
			GameSettings.saveScore();
			break;
		}
		GuiManager.instance.ShowWindow(GuiManager.instance.previousWindow);
	}
}

using System.Linq;
using UnityEngine;
using Xunit;

public class AdsTests : SceneTest
{
	[Fact]
	public void AdsScriptLoadsTheInterstitialAndBannerAndShowsThem()
	{
		scene.Wait(0.1f);
		Assert.Same(scene.Find("managers"), AdsScript.Instance.gameObject);
		AdsScript.Instance.RequestInterstetials();
		AdsScript.Instance.showinterstitial();
		AdsScript.Instance.ShowBanner();
		Object.Destroy(scene.Find("managers"));
		Assert.Equal(new[] {
			"InterstitialAd unexpected_platform: load, test devices YOUR_TEST_DEVICE_ID",
			"BannerView YOUR_BANNER_AD_UNIT_ID Banner at Bottom: load, test devices YOUR_TEST_DEVICE_ID",
			"InterstitialAd unexpected_platform: destroy",
			"InterstitialAd unexpected_platform: load, test devices YOUR_TEST_DEVICE_ID",
			"InterstitialAd unexpected_platform: show",
			"BannerView YOUR_BANNER_AD_UNIT_ID Banner at Bottom: show",
			"BannerView YOUR_BANNER_AD_UNIT_ID Banner at Bottom: destroy",
			"InterstitialAd unexpected_platform: destroy" },
			log.ToString().Split('\n').Where(l => l.StartsWith("Interstitial") || l.StartsWith("Banner")));
	}

	[Fact]
	public void ChartboostLogsTheFailedCachesOnlyWhileEnabled()
	{
		scene.Wait(0.1f);
		Assert.Contains("Chartboost: didFailToCacheInterstitialEvent: Default\nChartboost: didFailToCacheMoreAppsEvent", log.ToString());
		scene.Find("managers").GetComponent<chartboostMgr>().enabled = false;
		log.GetStringBuilder().Clear();
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.cacheMoreApps();
		scene.Wait(0.2f);
		Assert.DoesNotContain("Chartboost:", log.ToString());
	}

	[Theory]
	[InlineData("healthVideo", "health", "revive")]
	[InlineData("fuelVideo", "fuel", "shop")]
	[InlineData("cashVideo", "Cash", "shop")]
	[InlineData("nitroVideo", "nitro", "shop")]
	[InlineData("shieldVideo", "shield", "shop")]
	public void WatchedVideoGrantsItsRewardAndShowsThePreviousWindow(string button, string reward, string window)
	{
		scene.Wait(0.1f);
		GuiManager.instance.currentWindow = null;
		scene.Tap(button);
		Assert.Equal(1, PlayerPrefs.GetInt(reward));
		Assert.Equal(window, GuiManager.instance.currentWindow.name);
		Assert.Equal(reward == "health", scene.Find("repair").activeSelf);
	}
}

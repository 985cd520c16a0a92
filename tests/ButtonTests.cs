using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class ButtonTests : SceneTest
{
	[Fact]
	public void VibrationSwitchFlipsAndSavesUntilDisabled()
	{
		scene.Wait(0.1f);
		Assert.True(scene.Find("vibrationOn").activeSelf);
		scene.Tap("vibration");
		Assert.False(GameSettings.vibration);
		Assert.Equal(new[] { false, true }, new[] { scene.Find("vibrationOn").activeSelf, scene.Find("vibrationOff").activeSelf });
		Assert.Equal(0, PlayerPrefs.GetInt("vibration", 1));
		scene.Find("vibration").GetComponent<VibrationsOnOf>().enabled = false;
		scene.Tap("vibration");
		Assert.False(GameSettings.vibration);
	}

	[Fact]
	public void StarTapFillsThatManyStars()
	{
		scene.Tap("star3");
		Assert.Equal(3, submitRatings.Instance.starsGiven);
		Assert.Equal(new[] { "fullStar", "fullStar", "fullStar", "emptyStar", "emptyStar" }, submitRatings.Instance.stars.Select(s => s.material.mainTexture.name));
	}

	[Theory]
	[InlineData(0, 10000)]
	[InlineData(1, 50000)]
	[InlineData(2, 100000)]
	public void UnlockTakesThePriceOnlyWhenCashCoversIt(int level, int price)
	{
		LevelsManager.currentEndlessLevelId = level;
		scene.Find("lock0").GetComponent<LockerLevel>().levelId = level;
		GameSettings.Cash = price - 1;
		scene.Tap("unlock");
		Assert.Equal(price - 1, GameSettings.Cash);
		Assert.True(scene.Find("lock0").activeSelf);
		GameSettings.Cash = price + 5;
		scene.Tap("unlock");
		Assert.Equal(new[] { 5, 5, 1 }, new[] { GameSettings.Cash, PlayerPrefs.GetInt("Cash"), PlayerPrefs.GetInt("level0") });
		Assert.False(scene.Find("lock0").activeSelf);
	}

	[Fact]
	public void TipsStepBackOnTapAndForwardOnNextWrappingBothWays()
	{
		scene.Wait(0.1f);
		GameObject[] tips = TipsList.instance.tips;
		Assert.All(tips, t => Assert.Equal(new Vector3(0, 2, 0), t.transform.localPosition));
		Assert.Equal(new[] { true, false, false }, tips.Select(t => t.activeSelf));
		scene.Tap("tips");
		Assert.Equal(new[] { false, false, true }, tips.Select(t => t.activeSelf));
		TipsList.instance.next();
		Assert.Equal(new[] { true, false, false }, tips.Select(t => t.activeSelf));
	}

	[Fact]
	public void TwitterTapOpensTheEscapedTweet()
	{
		scene.Tap("twitter");
		Assert.Contains("OpenURL https://twitter.com/intent/tweet?text=Hey+I%60ve+just+play+", log.ToString());
	}

	[Fact]
	public void SwrveTapDoesNothing()
	{
		scene.Wait(0.1f);
		string screen = scene.Screen();
		string logged = log.ToString();
		scene.Tap("swrveButton");
		Assert.Equal(screen, scene.Screen());
		Assert.Equal(logged, log.ToString());
	}

	[Fact]
	public void RatingListenersShowByHealthWhenTheWindowShows()
	{
		scene.Wait(0.1f);
		Assert.Equal(new[] { false, true }, new[] { scene.Find("repair").activeSelf, scene.Find("healthVideo").activeSelf });
		GameSettings.health = 1;
		GuiManager.instance.ShowWindow(scene.Find("revive"));
		Assert.Equal(new[] { true, false }, new[] { scene.Find("repair").activeSelf, scene.Find("healthVideo").activeSelf });
	}

	[Fact]
	public void RepairRespawnsTheCarForOneHealthPack()
	{
		GameSettings.health = 1;
		scene.Wait(0.1f);
		scene.Tap("repair");
		GameObject car = scene.Find("playerCar");
		Assert.True(car.activeSelf);
		Assert.Equal(new Vector3(0, 0, 5), car.transform.localPosition);
		Assert.Equal(0, GameSettings.health);
		Assert.False(scene.Find("revive").activeSelf);
	}

	[Fact]
	public void ScreenshotShowsTheSavedCarThenUploadsAndRestores()
	{
		string file = Path.Combine(Application.persistentDataPath, "someScreenshot.png");
		File.Delete(file);
		PlayerPrefs.SetInt("car", 1);
		scene.Wait(0.1f);
		GameObject button = scene.Find("screenshot");
		button.SendMessage("OnMouseUpAsButton");
		Assert.Equal(new[] { false, false, false, false, true, true, true }, new[] { scene.Find("buyPanel").activeSelf, scene.Find("tips").activeSelf,
			button.renderer.enabled, scene.Find("car0").activeSelf, scene.Find("car1").activeSelf, scene.Find("rims0").activeSelf, scene.Find("watermark").activeSelf });
		Assert.True(File.Exists(file));
		scene.Wait(1.2f);
		Assert.Contains("Facebook share: POST me/photos, 67 bytes", log.ToString());
		Assert.Equal(new[] { true, true, false }, new[] { scene.Find("tips").activeSelf, button.renderer.enabled, scene.Find("watermark").activeSelf });
	}
}

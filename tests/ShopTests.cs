/*
 * Checks the shop and plugin code against the example scene: what a ShopEntry reports and what
 * Perform writes to GameSettings and PlayerPrefs, the PluginsConfiguration lookups, and the
 * AddRange merge. Each test starts from the zeroed settings set up by SceneTest, so any non-zero
 * value here comes from the call under test.
 */
using System;
using System.Collections.Generic;
using ExtensionMethods;
using Shop;
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
	[Fact]
	public void ShopEntryPricesAndGrantsItsRewards()
	{
		ShopEntry entry = new ShopEntry(1, "pack", new Dictionary<string, int> { { "gold", 100 }, { "health", 2 }, { "mystery", 1 }, { "double coin", 1 } });
		Assert.Equal(new[] { 100, 2, 1, 1 }, new[] { entry.GoldAmount, entry.HealthAmount, entry.MysteryAmount, entry.DoubleCoin });
		Assert.Equal(new[] { "0.99$", "0.79€" }, new[] { entry.price.dolar, entry.price.euro });
		entry.Perform();
		// Perform stores the purchase time as DateTime.ToBinary text, so parsing it back must give
		// a time within the last minute.
		Assert.InRange(DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("DontBuyFor"))), DateTime.Now.AddMinutes(-1), DateTime.Now);
		Assert.True(GameSettings.doubleCoin);
		// The mystery reward can go either way: starting from zero, Cash 100 plus 1000 gives
		// (1100, 2), and health 2 plus 1 gives (100, 3).
		Assert.Contains((GameSettings.Cash, GameSettings.health), new[] { (1100, 2), (100, 3) });
		Assert.Equal(new[] { GameSettings.Cash, GameSettings.health }, new[] { PlayerPrefs.GetInt("Cash"), PlayerPrefs.GetInt("health") });
	}

	[Fact]
	public void ShopEntryGrantsNothingForUnknownKeysOrTwoOfAOneOff()
	{
		Assert.Throws<KeyNotFoundException>(() => new ShopEntry(11, "none", new Dictionary<string, int>()).price);
		// Key matching is case-sensitive, so "Gold" grants nothing, and a count of 2 for either
		// one-off reward is ignored as well.
		ShopEntry entry = new ShopEntry(1, "odd", new Dictionary<string, int> { { "Gold", 5 }, { "mystery", 2 }, { "double coin", 2 } });
		entry.Perform();
		Assert.Equal((0, 0, false), (GameSettings.Cash, GameSettings.health, GameSettings.doubleCoin));
	}

	[Fact]
	public void PluginsConfigurationTakesTheSceneVersionAndIdsByKey()
	{
		Assert.Equal("1.0", PluginsConfiguration.applicationVersion);
		Assert.Equal("YOUR_ADCOLONY_ZONE_ID_CASH", PluginsConfiguration.adColonyZones["cash"]);
		Assert.Equal("YOUR_LEADERBOARD_ID_SPEED", PluginsConfiguration.gpgLeaderboards[GameServiceLeaderboards.LeaderboardsType.SPEED]);
	}

	[Fact]
	public void AddRangeMergesWithoutOverwriting()
	{
		Dictionary<string, int> source = new Dictionary<string, int> { { "a", 1 } };
		source.AddRange(new Dictionary<string, int> { { "a", 2 }, { "b", 3 } });
		Assert.Equal(new Dictionary<string, int> { { "a", 1 }, { "b", 3 } }, source);
		Assert.Throws<ArgumentNullException>(() => source.AddRange(null));
	}
}

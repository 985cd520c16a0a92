using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with no saved data and the example's scene built, not yet started; the log is kept.
public class SceneTest : IDisposable
{
	protected StringWriter log = new StringWriter();
	protected Scene scene;

	public SceneTest()
	{
		Console.SetOut(log);
		PlayerPrefs.DeleteAll();
		GameSettings.health = GameSettings.Cash = GameSettings.fuel = GameSettings.nitro = GameSettings.shield = 0;
		GameSettings.doubleCoin = false;
		GameSettings.vibration = true;
		scene = new Scene();
	}

	public void Dispose()
	{
		scene.Dispose();
	}
}

/*
 * Runs the example scene's start-up behaviours and checks what they leave behind: draw order, the
 * text and tint pulses, a logged random number, the backdrop list and the tutorial hint.
 * Scene.Wait and Host.Frame advance the game clock, so each check reads the state at a known time.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest
{
	[Fact]
	public void PriorityDrawsTheTitleLastFromStart()
	{
		scene.Wait(0.1f);
		Assert.Equal(4001, scene.Find("title").renderer.material.renderQueue);
	}

	[Fact]
	public void PulseFadesTheTextOnceASecondFromEachEnable()
	{
		GameObject title = scene.Find("title");
		scene.Wait(0.1f);
		title.SetActive(false);
		// Re-enabling restarts the pulse, so the checks below are timed from here: alpha is 0 at
		// 0.25 s and back at 1 by 0.75 s.
		title.SetActive(true);
		Host.Frame(0.25f);
		Assert.Equal(0, title.GetComponent<TextMesh>().color.a, 2);
		Host.Frame(0.5f);
		Assert.Equal(1, title.GetComponent<TextMesh>().color.a, 2);
	}

	[Fact]
	public void Pulse2SwingsTheTintFromRedToClearOnTime()
	{
		scene.Wait(0.1f);
		// For example, at Time.time 0.25 the sine is near 1, so clear is near 1 and both red and
		// alpha are near 0.
		float clear = (1 + Mathf.Sin(2 * Time.time * 3.14f)) / 2;
		Color tint = scene.Find("title").renderer.material.GetColor("_TintColor");
		Assert.Equal(new[] { 1 - clear, 0, 0, 1 - clear }, new[] { tint.r, tint.g, tint.b, tint.a });
	}

	[Fact]
	public void RandomCheckLogsOneNumberBelowForty()
	{
		scene.Wait(0.1f);
		Assert.InRange(int.Parse(Assert.Single(Regex.Matches(log.ToString(), @"^\d+$", RegexOptions.Multiline)).Value), 0, 39);
	}

	[Fact]
	public void RandomListKeepsOneBackdropAtTheOrigin()
	{
		GameObject empty = new GameObject("empty");
		empty.AddComponent<RandomList>();
		scene.objects.Add(empty);
		scene.Wait(0.1f);
		GameObject kept = Assert.Single(scene.objects.Where(o => o.name.StartsWith("backdrop") && o.activeSelf));
		Assert.Equal(Vector3.zero, kept.transform.localPosition);
	}

	[Fact]
	public void TutorialShowsForFiveSecondsOnTheFirstFourStarts()
	{
		for (int start = 1; start <= 5; start++)
		{
			scene.Wait(4.8f);
			Assert.Equal(start <= 4, scene.Find("tutorialHint").activeSelf);
			scene.Wait(0.5f);
			Assert.False(scene.Find("tutorialHint").activeSelf);
			// Only the scene is rebuilt and PlayerPrefs keep the start count, so on the fifth
			// start the hint stays hidden.
			scene.Dispose();
			scene = new Scene();
		}
	}
}

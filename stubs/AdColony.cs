// Stand-in for the AdColony SDK: no ad network here. A shown video counts as watched to its end
// and is reported on the next frame as a success of amount 1.
using System;
using UnityEngine;

public class AdColony
{
	public static Action<bool, string, int> OnV4VCResult;

	public static void Configure(string appVersion, string appId, params string[] zoneIds)
	{
		Debug.Log("AdColony configured: " + appId + " " + appVersion + ", zones " + string.Join(",", zoneIds));
	}

	public static void ShowV4VC(bool popupResult)
	{
		Debug.Log("AdColony: video shown");
		Host.Later(() => OnV4VCResult?.Invoke(true, "reward", 1));
	}
}

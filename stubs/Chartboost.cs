// Stand-in for the Chartboost SDK: no ad network here, so each cache request fails on the next frame.
using System;
using UnityEngine;

public class CBLocation
{
	public static readonly CBLocation Default = new CBLocation("Default");

	string name;

	CBLocation(string name)
	{
		this.name = name;
	}

	public override string ToString()
	{
		return name;
	}
}

public class Chartboost
{
	public static event Action<CBLocation> didCacheInterstitialEvent;
	public static event Action<CBLocation> didFailToCacheInterstitialEvent;
	public static event Action<string> didFinishInterstitialEvent;
	public static event Action didCacheMoreAppsEvent;
	public static event Action didFailToCacheMoreAppsEvent;
	public static event Action<string> didFinishMoreAppsEvent;

	public static void init(string androidAppId, string androidAppSignature, string iosAppId, string iosAppSignature, bool shouldRequestInterstitialsInFirstSession)
	{
		Debug.Log("Chartboost init " + androidAppId + " / " + iosAppId);
	}

	public static void cacheInterstitial(CBLocation location)
	{
		Host.Later(() => didFailToCacheInterstitialEvent?.Invoke(location));
	}

	public static void cacheMoreApps()
	{
		Host.Later(() => didFailToCacheMoreAppsEvent?.Invoke());
	}
}

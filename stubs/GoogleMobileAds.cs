// Stand-in for the Google Mobile Ads SDK: no ad network here. Each call logs what it does, and a
// loaded ad raises AdLoaded on the next frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	// What the interstitial and the banner share here.
	public class Ad
	{
		string kind;

		public event EventHandler<EventArgs> AdLoaded;

		protected Ad(string kind)
		{
			this.kind = kind;
		}

		public void LoadAd(AdRequest request)
		{
			Debug.Log(kind + ": load, test devices " + string.Join(",", request.testDevices));
			Host.Later(() => AdLoaded?.Invoke(this, EventArgs.Empty));
		}

		public void Show()
		{
			Debug.Log(kind + ": show");
		}

		public void Destroy()
		{
			Debug.Log(kind + ": destroy");
		}
	}

	public class InterstitialAd : Ad
	{
		public InterstitialAd(string adUnitId) : base("InterstitialAd " + adUnitId)
		{
		}
	}

	public class BannerView : Ad
	{
		public BannerView(string adUnitId, AdSize size, AdPosition position) : base("BannerView " + adUnitId + " " + size + " at " + position)
		{
		}
	}

	public enum AdSize { Banner }

	public enum AdPosition { Top, Bottom }

	public class AdRequest
	{
		public List<string> testDevices = new List<string>();

		public class Builder
		{
			AdRequest request = new AdRequest();

			public Builder AddTestDevice(string deviceId)
			{
				request.testDevices.Add(deviceId);
				return this;
			}

			public AdRequest Build()
			{
				return request;
			}
		}
	}
}

/*
 * Initialises Chartboost for both Android and iOS in Awake, then requests an interstitial and the
 * more-apps page. While enabled, it logs each cache, failure and finish callback.
 */
using UnityEngine;

public class chartboostMgr : MonoBehaviour {
	void Awake () {
        // The id and signature for both platforms go in one call, the Android pair first and then
        // the iOS pair.
        Chartboost.init(PluginsConfiguration.chartBoostAndroidAppId, PluginsConfiguration.chartBoostAndroidAppSig, PluginsConfiguration.chartBoostIOSAppId, PluginsConfiguration.chartBoostIOSAppSig, true);
		Chartboost.cacheInterstitial(CBLocation.Default);
		Chartboost.cacheMoreApps();
	}
	
    /// <summary>
    /// Each handler is added here and removed in OnDisable. The events are static on Chartboost, so
    /// leaving one out of OnDisable would keep this component subscribed after it is disabled or
    /// destroyed.
    /// </summary>
    void OnEnable()
    {
        Chartboost.didCacheInterstitialEvent += didCacheInterstitialEvent;
        Chartboost.didFailToCacheInterstitialEvent += didFailToCacheInterstitialEvent;
        Chartboost.didFinishInterstitialEvent += didFinishInterstitialEvent;
        Chartboost.didCacheMoreAppsEvent += didCacheMoreAppsEvent;
        Chartboost.didFailToCacheMoreAppsEvent += didFailToCacheMoreAppsEvent;
        Chartboost.didFinishMoreAppsEvent += didFinishMoreAppsEvent;
    }

    void OnDisable()
    {
        Chartboost.didCacheInterstitialEvent -= didCacheInterstitialEvent;
        Chartboost.didFailToCacheInterstitialEvent -= didFailToCacheInterstitialEvent;
        Chartboost.didFinishInterstitialEvent -= didFinishInterstitialEvent;
        Chartboost.didCacheMoreAppsEvent -= didCacheMoreAppsEvent;
        Chartboost.didFailToCacheMoreAppsEvent -= didFailToCacheMoreAppsEvent;
        Chartboost.didFinishMoreAppsEvent -= didFinishMoreAppsEvent;
    }

    /// <summary>
    /// Every handler only logs the event name, plus the location or reason when one is passed.
    /// </summary>
    void didCacheInterstitialEvent (CBLocation location)
    {
        Debug.Log("Chartboost: didCacheInterstitialEvent: " + location);
    }

    void didFailToCacheInterstitialEvent (CBLocation location)
    {
        Debug.Log("Chartboost: didFailToCacheInterstitialEvent: " + location);
    }

    void didFinishInterstitialEvent (string reason)
    {
        Debug.Log("Chartboost: didFinishInterstitialEvent: " + reason);
    }

    void didCacheMoreAppsEvent ()
    {
        Debug.Log("Chartboost: didCacheMoreAppsEvent");
    }

    void didFailToCacheMoreAppsEvent ()
    {
        Debug.Log("Chartboost: didFailToCacheMoreAppsEvent");
    }

    void didFinishMoreAppsEvent (string reason)
    {
        Debug.Log("Chartboost: didFinishMoreAppsEvent: " + reason);
    }
}

/*
 * Static settings for the ad, analytics and leaderboard code: app ids, signatures, zone ids per
 * reward, leaderboard ids per type, and the app version read from GlobalProperties. Every field
 * except applicationVersion is readonly and set once when the class loads. The ExtensionMethods
 * namespace adds AddRange, which merges one dictionary into another.
 */
using System.Collections.Generic;
using UnityEngine;

public class PluginsConfiguration {

    /// <summary>
    /// Not cached: each read goes through GlobalProperties.instance again.
    /// </summary>
    public static string applicationVersion {
        get {
            return GlobalProperties.instance.AppVersion;
        }
    }

    #region AdColony params

    public static readonly string adColonyAppID = "YOUR_ADCOLONY_APP_ID";

    /// <summary>
    /// Keyed by reward name, such as "cash" or "nitro"; indexing with a name not listed here throws
    /// KeyNotFoundException.
    /// </summary>
    public static readonly Dictionary<string, string> adColonyZones = new Dictionary<string, string> 
    {
		{"healthPack", "YOUR_ADCOLONY_ZONE_ID_HEALTHPACK"},
		{"fuelUp", "YOUR_ADCOLONY_ZONE_ID_FUELUP"},
		{"cash", "YOUR_ADCOLONY_ZONE_ID_CASH"},
		{"nitro", "YOUR_ADCOLONY_ZONE_ID_NITRO"},
		{"shield", "YOUR_ADCOLONY_ZONE_ID_SHIELD"},
		{"test", "YOUR_ADCOLONY_ZONE_ID_TEST"}
	};
    #endregion

    #region ChartBoost params

    public static readonly string chartBoostIOSAppId = "YOUR_CHARTBOOST_IOS_APP_ID";

    public static readonly string chartBoostIOSAppSig = "YOUR_CHARTBOOST_IOS_APP_SIGNATURE";

    public static readonly string chartBoostAndroidAppId = "YOUR_CHARTBOOST_ANDROID_APP_ID";

    public static readonly string chartBoostAndroidAppSig = "YOUR_CHARTBOOST_ANDROID_APP_SIGNATURE";
    #endregion

    #region Flurry params

    public static readonly string flurryAppIDAndroid = "YOUR_FLURRY_ANDROID_APP_ID";

    public static readonly string flurryAppIDiOS = string.Empty;
    #endregion

    #region LeaderBoard params

    /// <summary>
    /// Only SCORE and SPEED have ids in this map.
    /// </summary>
    public static readonly Dictionary<GameServiceLeaderboards.LeaderboardsType, string> gpgLeaderboards = new Dictionary<GameServiceLeaderboards.LeaderboardsType, string>()
    {
        {GameServiceLeaderboards.LeaderboardsType.SCORE, "YOUR_LEADERBOARD_ID_SCORE"},
        {GameServiceLeaderboards.LeaderboardsType.SPEED,"YOUR_LEADERBOARD_ID_SPEED"}
    };
    #endregion


}

namespace ExtensionMethods
{
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Copies each entry of collection into source unless source already has that key, so
        /// existing values win: merging {a:1, b:2} into {a:9} gives {a:9, b:2}.
        /// </summary>
        public static void AddRange<T,S>(this Dictionary<T,S> source, Dictionary<T,S> collection)
        {
            if (collection == null)
            {
                throw new System.ArgumentNullException("Collection is null");
            }

            foreach (var item in collection)
            {
                if (!source.ContainsKey(item.Key))
                {
                    source.Add(item.Key, item.Value);
                }
            }
        }
    }

}

using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public  class AdsScript : MonoBehaviour {
private InterstitialAd interstitial;
	private BannerView BannerAd;
	private	AdRequest request;
	private	AdRequest request1;
	private bool loaded=false ;
    private static AdsScript myInstance;
    public static AdsScript Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(AdsScript)) as AdsScript;

            }

            return AdsScript.myInstance;
        }
    }
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        myInstance = this;
    }
	void Start () 
	{
        Debug.Log ("Ad Start "+gameObject.name);
#if UNITY_ANDROID
		 interstitial = new InterstitialAd("YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID");
#elif UNITY_IPHONE
		 interstitial = new InterstitialAd("YOUR_IOS_INTERSTITIAL_AD_UNIT_ID");
#else
		 interstitial = new InterstitialAd("unexpected_platform");
#endif
		 request = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
		 interstitial.LoadAd(request);
         interstitial.AdLoaded += Handleadloaded;
		 request1 = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
		 BannerAd = new BannerView("YOUR_BANNER_AD_UNIT_ID", AdSize.Banner, AdPosition.Bottom);
		 BannerAd.LoadAd(request1);
	}
	public void ShowBanner ()
	{
		BannerAd .Show();
	}
	public void RequestInterstetials()
	{
		interstitial.Destroy();
		#if UNITY_ANDROID
		   interstitial = new InterstitialAd("YOUR_ANDROID_INTERSTITIAL_AD_UNIT_ID");
        #elif UNITY_IPHONE
		     interstitial = new InterstitialAd("YOUR_IOS_INTERSTITIAL_AD_UNIT_ID");
        #else
		     interstitial = new InterstitialAd("unexpected_platform");
         #endif
		 request = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID").Build();
		 interstitial.LoadAd(request);
         interstitial.AdLoaded += Handleadloaded;
	}
    public void Handleadloaded(object sender,System.EventArgs arg)
    {
        loaded = true;
        
    }
	public void showinterstitial()
	{
		print ("showing the ad ");
		interstitial.Show();
	}
	public void  showBanner()
	{
	}
	// Update is called once per frame
	void Update () {
	
	}
	void OnDestroy()
	{
        print("banner destroyed");
        BannerAd.Destroy();
        interstitial.Destroy();
	}
}

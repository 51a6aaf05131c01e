using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class Banner_AdsFront : MonoBehaviour
{
	/// <summary>
	/// Static, so the static show and destroy methods act on the banner from the last Awake;
	/// calling them before any Awake throws.
	/// </summary>
	static BannerView bannerView;
	// Use this for initialization
	void Awake ()
	{
		RequestBanner ();
	}
	// Update is called once per frame
	void Update ()
	{
	}

	//Method To Request Banner Ads
	private void RequestBanner ()
	{
	
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		if (bannerView != null)
			bannerView.Destroy ();
		// Create a smart banner at the top of the screen.
		bannerView = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Top);

		// The banner is created and loaded here.
		bannerView.LoadAd (createAdRequest ());
	
	}
	
	private AdRequest createAdRequest ()
	{
		return new AdRequest.Builder ().Build ();
	}
	
	//Method To Show Banner Ads
	public static void showbannerads ()
	{
		bannerView.Show ();
	}
	
	//Method To Destroy Banner Ads
	public static void Destorybannerads ()
	{
	
		bannerView.Destroy ();
	}
	
}

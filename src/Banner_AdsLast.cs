using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;


public class Banner_AdsLast : MonoBehaviour {

	/// <summary>
	/// Shared by all instances; the last Awake destroys and replaces it.
	/// </summary>
	static BannerView bannerView;
	 /// <summary>
	 /// Start runs after Awake, so the banner exists when it is shown.
	 /// </summary>
	 void Start ()
	{
		showbannerads ();
	}
	// Use this for initialization
	void Awake ()
	{
		RequestBanner ();
	}
	

	//Method To Request Banner Ads
	private void RequestBanner ()
	{
		
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		if (bannerView != null)
			bannerView.Destroy ();
		// Create a smart banner at the bottom of the screen.
		bannerView = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Bottom);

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

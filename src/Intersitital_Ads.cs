using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class Intersitital_Ads : MonoBehaviour
{
	public static int count_ads;
	static InterstitialAd interstitial;

	// Use this for initialization
	void Start ()
	{
		// One more game over; the interstitial comes from the 4th on.
		count_ads++;
		if (count_ads >= 4) {
			RequestInterstitial ();
			interstitial.Show ();
		}
	}

	//Method To Request Interstitial Ads
	private void RequestInterstitial ()
	{
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		interstitial = new InterstitialAd (adUnitId);
		interstitial.LoadAd (createAdRequest ());
	}

	private AdRequest createAdRequest ()
	{
		return new AdRequest.Builder ().Build ();
	}

	//Method To Destroy Interstitial Ads
	public static void DestroyInterstitial ()
	{
		interstitial.Destroy ();
	}
}

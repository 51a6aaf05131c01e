// Stand-in of the Google Mobile Ads SDK: no ad is fetched or shown. Each ad keeps whether it was
// loaded, shown and destroyed, and its position, for the host to read.
namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }

	public enum AdPosition { Top, Bottom }

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build ()
			{
				return new AdRequest ();
			}
		}
	}

	// Host: what every ad keeps.
	public class Ad
	{
		public bool loaded, shown, destroyed;

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public void Show ()
		{
			shown = true;
		}

		public void Destroy ()
		{
			destroyed = true;
		}
	}

	public class InterstitialAd : Ad
	{
		// Host: the interstitial created last.
		public static InterstitialAd last;

		public InterstitialAd (string adUnitId)
		{
			last = this;
		}
	}

	public class BannerView : Ad
	{
		// Host: the banner created last.
		public static BannerView last;
		public AdPosition position;

		public BannerView (string adUnitId, AdSize size, AdPosition position)
		{
			this.position = position;
			last = this;
		}
	}
}

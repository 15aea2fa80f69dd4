// Stand-in for the Google Mobile Ads service (not served by NuGet, and no network here): the Api
// classes libAd calls, over one client that implements src's IMobileAdsClient, IBannerClient and
// IInterstitialClient. A load succeeds at once; show and hide print; an opened interstitial stays
// open until the player's `close`.
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build(){return new AdRequest();}
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs {}

	public class CustomNativeEventArgs : EventArgs {}

	public static class MobileAds {
		public static void Initialize(string appId){new AdClient().Initialize(appId);}
	}

	public class BannerView {
		readonly IBannerClient client = new AdClient();
		public event EventHandler<EventArgs> OnAdLoaded {
			add { client.OnAdLoaded += value; }
			remove { client.OnAdLoaded -= value; }
		}
		public BannerView(string adUnitId,AdSize adSize,AdPosition position){client.CreateBannerView(adUnitId, adSize, position);}
		public void LoadAd(AdRequest request){client.LoadAd(request);}
		public void Show(){client.ShowBannerView();}
		public void Hide(){client.HideBannerView();}
	}

	public class InterstitialAd {
		readonly IInterstitialClient client = new AdClient();
		public event EventHandler<EventArgs> OnAdOpening {
			add { client.OnAdOpening += value; }
			remove { client.OnAdOpening -= value; }
		}
		public event EventHandler<EventArgs> OnAdClosed {
			add { client.OnAdClosed += value; }
			remove { client.OnAdClosed -= value; }
		}
		public InterstitialAd(string adUnitId){client.CreateInterstitialAd(adUnitId);}
		public void LoadAd(AdRequest request){client.LoadAd(request);}
		public bool IsLoaded(){return client.IsLoaded();}
		public void Show(){client.ShowInterstitial();}
	}

}

namespace GoogleMobileAds.Common {

	using GoogleMobileAds.Api;

	public class AdClient : IMobileAdsClient, IBannerClient, IInterstitialClient {
		// The interstitial on screen, which the player's `close` closes.
		internal static AdClient open_inter;

		string unit_id;
		bool loaded;

		public event EventHandler<EventArgs> OnAdLoaded;
		public event EventHandler<EventArgs> OnAdOpening;
		public event EventHandler<EventArgs> OnAdClosed;
		// A load never fails and no ad leaves the app here.
		public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad { add {} remove {} }
		public event EventHandler<EventArgs> OnAdLeavingApplication { add {} remove {} }

		public void Initialize(string appId){Console.WriteLine("ads: initialize " + appId);}

		public void CreateBannerView(string adUnitId,AdSize adSize,AdPosition position){unit_id = adUnitId;}
		public void CreateBannerView(string adUnitId,AdSize adSize,int x,int y){unit_id = adUnitId;}
		public void CreateInterstitialAd(string adUnitId){unit_id = adUnitId;}

		public void LoadAd(AdRequest request){
			loaded = true;
			OnAdLoaded?.Invoke(this, EventArgs.Empty);
		}
		public bool IsLoaded(){return loaded;}

		public void ShowBannerView(){Console.WriteLine("ads: banner shown " + unit_id);}
		public void HideBannerView(){Console.WriteLine("ads: banner hidden " + unit_id);}
		public void DestroyBannerView(){loaded = false;}

		public void ShowInterstitial(){
			if(!loaded){return;}
			loaded = false;
			open_inter = this;
			Console.WriteLine("ads: interstitial open " + unit_id);
			OnAdOpening?.Invoke(this, EventArgs.Empty);
		}
		public void DestroyInterstitial(){loaded = false;}

		// The user closes the interstitial on screen.
		internal static void closeOpen(){
			AdClient c = open_inter;
			if(c == null){return;}
			open_inter = null;
			Console.WriteLine("ads: interstitial closed " + c.unit_id);
			c.OnAdClosed?.Invoke(c, EventArgs.Empty);
		}
	}

}

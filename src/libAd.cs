/*
 * Drives Google Mobile Ads through static state: one bottom banner and one interstitial. admobInit
 * must run before any other call, because the rest use the objects it creates. The banner counts
 * as visible only once it has loaded and was asked to show. The interstitial loads again whenever
 * it closes, so the next admobInter has an ad ready.
 */
using GoogleMobileAds.Api;

//広告 バナーとインタースティシャル
public static class libAd {

	const string APP_ID = "app-id";
	const string BANNER_ID = "banner-unit-id";
	const string INTER_ID = "interstitial-unit-id";

	static BannerView banner;
	static bool banner_load;
	static bool banner_show;

	static InterstitialAd inter;
	static bool inter_open;

	public static void admobInit(){

		MobileAds.Initialize(APP_ID);

		banner_load = false;
		banner_show = false;
		banner = new BannerView(BANNER_ID, AdSize.Banner, AdPosition.Bottom);
		banner.OnAdLoaded += (sender, args) => {banner_load = true;};
		banner.LoadAd(new AdRequest.Builder().Build());

		inter_open = false;
		inter = new InterstitialAd(INTER_ID);
		inter.OnAdOpening += (sender, args) => {inter_open = true;};
		inter.OnAdClosed += (sender, args) => {
			inter_open = false;
			//次のために読み込み直す
			inter.LoadAd(new AdRequest.Builder().Build());
		};
		inter.LoadAd(new AdRequest.Builder().Build());

	}

	//バナーの表示/非表示
	public static void admobBanner(bool f){
		banner_show = f;
		if(f){banner.Show();}
		else{banner.Hide();}
	}

	//バナーが表示されているか
	public static bool picBanner(){return banner_load && banner_show;}

	//読み込めていればインタースティシャルを出す
	public static void admobInter(){
		// With nothing loaded the call does nothing, so that show request is simply skipped.
		if(inter.IsLoaded()){inter.Show();}
	}

	//インタースティシャルが開いているか
	public static bool picInter(){return inter_open;}

}

// Stand-ins for the AppLovin and Chartboost ad SDKs: no network; a shown ad is a printed line.
using System;

public static class AppLovin {
	// Checks since the preload, -1 with none; the ad is there from the second.
	static int checks = -1;
	public static void InitializeSdk () {}
	public static void PreloadInterstitial () { checks = 0; }
	public static bool HasPreloadedInterstitial () { return checks >= 0 && ++checks > 1; }
	public static void ShowInterstitial () { checks = -1; Console.WriteLine ("AppLovin: interstitial"); }
}

namespace ChartboostSDK {
	public enum CBLocation { Default, LevelComplete, IAPStore }

	public static class Chartboost {
		public static void setAutoCacheAds (bool autoCache) {}
		public static void cacheInterstitial (CBLocation location) {}
		public static void cacheRewardedVideo (CBLocation location) {}
		public static void cacheMoreApps (CBLocation location) {}
		public static void showRewardedVideo (CBLocation location) { Console.WriteLine ("Chartboost: rewarded video " + location); }
		public static void showMoreApps (CBLocation location) { Console.WriteLine ("Chartboost: more apps " + location); }
	}
}

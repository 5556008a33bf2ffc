// A plain stand-in for the Heyzap ads SDK: no network and no real ads. It prints a line for each call,
// keeps the listener registered for each kind of ad and what was fetched and shown, and fires no
// state by itself; a caller hands states to the registered Listener as the ad network would.
using System;

namespace Heyzap {

	public static class HeyzapAds {

		public static string PublisherId;

		public static void Start(string publisherId, int options){
			Console.WriteLine("HeyzapAds.Start " + publisherId);
			PublisherId = publisherId;
		}

	}

	public class HZAd<T> {

		public delegate void AdDisplayListener(string adState, string adTag);

		public static AdDisplayListener Listener;

		public static void SetDisplayListener(AdDisplayListener listener){
			Log("SetDisplayListener");
			Listener = listener;
		}

		protected static void Log(string call){
			Console.WriteLine(typeof(T).Name + "." + call);
		}

	}

	/// <summary>
	/// An interstitial, rewarded or video ad: a fetch makes one ready, and a show uses it up.
	/// </summary>
	public class HZFullScreenAd<T> : HZAd<T> {

		public static bool Ready;
		public static int Shown;

		public static void Fetch(){
			Log("Fetch");
			Ready = true;
		}

		public static bool IsAvailable(){
			Log("IsAvailable " + Ready);
			return Ready;
		}

		public static void Show(){
			Log("Show");
			Ready = false;
			Shown++;
		}

	}

	public class HZInterstitialAd : HZFullScreenAd<HZInterstitialAd> {}

	public class HZIncentivizedAd : HZFullScreenAd<HZIncentivizedAd> {}

	public class HZVideoAd : HZFullScreenAd<HZVideoAd> {}

	public class HZBannerShowOptions {

		public const string POSITION_TOP = "top";

		public string Position;

	}

	public class HZBannerAd : HZAd<HZBannerAd> {

		public static string Position;
		public static bool Hidden;
		public static bool Destroyed;

		public static void ShowWithOptions(HZBannerShowOptions showOptions){
			Log("ShowWithOptions " + showOptions.Position);
			Position = showOptions.Position;
			Hidden = Destroyed = false;
		}

		public static void Hide(){
			Log("Hide");
			Hidden = true;
		}

		public static void Destroy(){
			Log("Destroy");
			Destroyed = true;
		}

	}
}

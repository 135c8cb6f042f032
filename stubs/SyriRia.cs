// Stand-in for the SyriRia ad SDK, not the ad service: it reaches no network, and raises the events at once.
using System;

public class SyriRia {

	static string appKey;

	public static void SetAndroidAppKey (string key) {
		appKey = key;
	}

	public static void NativeLog (string message) {
		Console.WriteLine ("log: " + message);
	}

	public static void NativeToast (string message) {
		Console.WriteLine ("toast: " + message);
	}

	public class Banner {

		public enum Size { Banner320x50, SMART_BANNER }

		public enum Position { TOP, BOTTOM }

		static bool shown;

		public static void Show (Size size, Position position) {
			shown = appKey != null;
			if (!shown) {
				SyriRiaBannerEventManager.AdFailed ("NO_APP_KEY");
				return;
			}
			Console.WriteLine ("banner shown: " + size + " at " + position);
			SyriRiaBannerEventManager.AdShown ();
		}

		public static void Hide () {
			shown = false;
			Console.WriteLine ("banner hidden");
		}

		// A tap on the banner, from the player.
		public static void Tap () {
			if (shown) SyriRiaBannerEventManager.AdClicked ();
		}
	}

	public class Interstitial {

		static bool ready;

		public static void Init () {
			ready = appKey != null;
		}

		public static void Show () {
			Console.WriteLine (ready ? "interstitial shown" : "no interstitial ready");
			ready = false;
		}
	}
}

public class SyriRiaBannerEventManager {

	public static event Action OnAdShown;
	public static event Action<string> OnError;
	public static event Action OnAdClicked;

	// Called where the SDK's native side would send its messages.
	public static void AdShown () {
		if (OnAdShown != null) OnAdShown ();
	}

	public static void AdFailed (string errorCode) {
		if (OnError != null) OnError (errorCode);
	}

	public static void AdClicked () {
		if (OnAdClicked != null) OnAdClicked ();
	}
}

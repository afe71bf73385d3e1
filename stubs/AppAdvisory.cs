// Stand-in for the ads and sharing packages, which cannot run here: each call logs what the ad or
// sharing service would show.
using UnityEngine;

namespace AppAdvisory.Ads {
	public class AdsManager {
		public static readonly AdsManager instance = new AdsManager ();
		public bool bannerShown;

		public void ShowBanner () {
			bannerShown = true;
			Debug.Log ("Ad: banner shown");
		}

		public void HideBanner () {
			bannerShown = false;
			Debug.Log ("Ad: banner hidden");
		}

		public void ShowInterstitial () {
			Debug.Log ("Ad: interstitial shown");
		}
	}
}

namespace AppAdvisory.SharingSystem {
	public static class VSSHARE {
		public static void DOTakeScreenShot () {
			Debug.Log ("Share: screenshot taken");
		}

		public static void DOOpenScreenshotButton () {
			Debug.Log ("Share: share button opens");
		}
	}
}

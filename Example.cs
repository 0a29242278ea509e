// Does Unity's part: lays out the scene, calls Start, presses the buttons.
using UnityEngine;
using UnityEngine.Advertisements;

public static class Example {
	public static void Main () {
		CreditManager credits = new CreditManager ();
		GameObject.scene ["CreditManager"] = new GameObject { component = credits };
		UnityAdsShow ads = new UnityAdsShow ();
		new GameObject { component = ads }.SendMessage ("Start");
		ads.ShowBanner ();
		ads.ShowStartApp ();
		Advertisement.result = ShowResult.Skipped;
		ads.ShowAdRewarded ();
		Advertisement.result = ShowResult.Finished;
		ads.ShowAdRewarded ();
		Debug.Log ("Credits: " + credits.credits);
	}
}

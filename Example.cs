/*
 * Registers a CreditManager in the stub scene, starts UnityAdsShow through SendMessage, runs its
 * ad calls and logs the credits.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public static class Example {
	public static void Main () {
		CreditManager credits = new ();
		GameObject.scene ["CreditManager"] = new () { component = credits };
		UnityAdsShow ads = new ();
		new GameObject { component = ads }.SendMessage ("Start");
		ads.ShowBanner ();
		ads.ShowStartApp ();
		// Sets the result that the stub passes to Show's callback.
		Advertisement.result = ShowResult.Skipped;
		ads.ShowAdRewarded ();
		Advertisement.result = ShowResult.Finished;
		ads.ShowAdRewarded ();
		Debug.Log ("Credits: " + credits.credits);
	}
}

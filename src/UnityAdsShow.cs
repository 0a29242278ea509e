/*
 * Shows Unity Ads videos and falls back to a StartApp ad when no Unity ad is ready, loading a new
 * StartApp ad after each one shown. A rewarded video watched to the end adds 20 to the saved
 * "Money" value and tells the CreditManager object to refresh.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnityAdsShow : MonoBehaviour {
	public GameObject creditManager;
	// Use this for initialization
	void Start () {
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
		StartApp.StartAppWrapper.init();
		// Loads a StartApp ad at start, so the first fallback showAd has one available.
		StartApp.StartAppWrapper.loadAd();

	}

	/// <summary>
	/// Checks once per frame until an ad is ready, then shows it; it has to be run through
	/// StartCoroutine.
	/// </summary>
	IEnumerator ShowAdWhenReady () {
		while (!Advertisement.IsReady ())
			yield return null;
		Advertisement.Show ();
	}

	public void ShowBanner(){
		if (Advertisement.IsReady ())
			Advertisement.Show ();
		else {
			StartApp.StartAppWrapper.showAd();
			StartApp.StartAppWrapper.loadAd();
		}
	}

	public void ShowStartApp(){
		StartApp.StartAppWrapper.showAd();
		StartApp.StartAppWrapper.loadAd();
	}

	public void ShowAdRewarded(){
		// This is the only placement given a result callback, so only it can grant credits.
		if (Advertisement.IsReady ("rewardedVideo"))
			Advertisement.Show ("rewardedVideo", new ShowOptions { resultCallback = HandleShowResult });
		else {
			StartApp.StartAppWrapper.showAd();
			StartApp.StartAppWrapper.loadAd();
		}
	}

	void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		case ShowResult.Finished:
			{
				// Finds the object by name each time, replacing the inspector value, so an object
				// named CreditManager must exist in the scene when the video finishes.
				creditManager = GameObject.Find ("CreditManager");
				// GetInt returns 0 for a missing key, so the first reward stores 20.
				PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20);
				creditManager.SendMessage("UpdateCredits");
				break;
			}
		case ShowResult.Failed:
			Debug.Log ("Video Load Failed");
			break;
		case ShowResult.Skipped:
			Debug.Log ("Ad Skipped");
			break;
		}
	}

}

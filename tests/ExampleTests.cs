/*
 * Runs Main, then makes a rewarded call whose placement the stub reports as not ready, expecting
 * 20 credits and three StartApp ads.
 */
using Xunit;

public class ExampleTests {
	[Fact]
	public void OnlyAFinishedVideoPaysCredits () {
		Example.Main ();
		UnityEngine.Advertisements.Advertisement.loading = "rewardedVideo";
		new UnityAdsShow ().ShowAdRewarded ();
		Assert.Equal (20, ((CreditManager) UnityEngine.GameObject.Find ("CreditManager").component).credits);
		Assert.Equal (3, StartApp.StartAppWrapper.adsShown);
	}
}

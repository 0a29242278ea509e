using UnityEngine;
using Xunit;

public class ExampleTests {
	[Fact]
	public void OnlyAFinishedVideoPaysCredits () {
		Example.Main ();
		Assert.Equal (20, ((CreditManager) GameObject.Find ("CreditManager").component).credits);
		Assert.Equal (2, StartApp.StartAppWrapper.adsShown);
	}
}

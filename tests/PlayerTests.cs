/*
 * Runs Player.Main end to end: each test feeds typed lines, one per frame, through a redirected
 * console and matches the printed output in order with a regex, where (?s) lets dots cross line
 * breaks.
 */
using System;
using System.IO;
using Xunit;

public class PlayerTests {

	static string Run (string input, params string[] args) {
		StringWriter output = new StringWriter ();
		// When the input runs out, ReadLine returns null, which ends Main's loop without typing
		// quit.
		Console.SetIn (new StringReader (input));
		Console.SetOut (output);
		Player.Main (args);
		return output.ToString ();
	}

	[Fact]
	public void BannerIsShownTappedAndLeftForTheMenu () {
		string output = Run ("click Banner\ntap\nkey Escape\n");
		Assert.Matches ("(?s)banner shown: Banner320x50 at TOP.*toast: OnAdShown.*label: Banner displayed\\..*toast: OnAdClicked.*banner hidden.*label: Select your ad type", output);
	}

	[Fact]
	public void InterstitialSceneShowsThePreparedAdThenTheBottomBanner () {
		string output = Run ("click Interstitial\n");
		Assert.Matches ("(?s)interstitial shown.*banner shown: SMART_BANNER at BOTTOM", output);
	}

	[Fact]
	public void BannerWithoutKeyReportsTheErrorAndTakesNoTap () {
		// appKey is static and shared by all tests; clearing it makes Banner.Show fail with
		// NO_APP_KEY and leaves shown false, so tap raises no click.
		SyriRia.SetAndroidAppKey (null);
		string output = Run ("tap\n", "BannerScene");
		Assert.Matches ("(?s)toast: OnError.*label: Currently loading banner\\.\\.\\.", output);
		Assert.DoesNotContain ("OnAdClicked", output);
	}
}

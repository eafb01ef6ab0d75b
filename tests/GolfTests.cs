/*
 * Runs Program.Main with argument lists and checks the static state it leaves: shots, saved prefs,
 * cursor, printed output and ball force. Prefs persist between tests, so the credits check
 * compares against the value it reads first.
 */
using System;
using UnityEngine;
using Xunit;

public class GolfTests {
	[Fact]
	public void HitsCountDownFromMaxHits () {
		Program.Main (new[] { "1", "hit", "hit" });
		// Main sets maxHits to 5, so two hits expect 3 shots left.
		Assert.Equal (3, GolfGameManager.shotsLeft);
	}
	[Fact]
	public void ClearingPaysOnceAndNeverLowersTheSavedLevel () {
		int credits = PlayerPrefs.GetInt ("Credits");
		Program.Main (new[] { "3", "hole", "hole", "2", "hole" });
		Assert.Equal (credits + 500, PlayerPrefs.GetInt ("Credits"));
		Assert.Equal (3, PlayerPrefs.GetInt ("level"));
	}
	[Fact]
	public void GameOverStopsPlayAndFreesTheCursor () {
		Program.Main (new[] { "1", "over" });
		Assert.False (GolfGameManager.playing);
		Assert.Equal (CursorLockMode.None, Cursor.lockState);
		Assert.True (Cursor.visible);
	}
	[Fact]
	public void SettingUpTheBallAsksForItsSkin () {
		System.IO.StringWriter output = new ();
		Console.SetOut (output);
		Program.Main (new[] { "ball" });
		Assert.Contains ("GameManager SetBallSkin", output.ToString ());
	}
	[Fact]
	public void WindPushesTheBallAlongTheArrow () {
		Program.Main (new[] { "wind" });
		// The expected value is windPower 2 times the stub's fixed forward z of 1.
		Assert.Equal (2, GameObject.Find ("Ball").GetComponent<Rigidbody> ().force.z);
	}
}

/*
 * Checks the scene buttons: each test builds a button with its script, taps it, runs time where
 * needed, and reads the loaded level, sprite, audio pause, active flag or printed URL. Every
 * LoadLevel clears the engine, so a later Tap builds "butt" anew.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ButtonTests : SceneTest {

	[Fact]
	public void PlayAndNextButtonsLoadTheirScene0_2SecondsAfterTheTap () {
		// The level is still the "test" one from the SceneTest constructor after 0.1 s and is
		// main1 after 0.2 s, so the load lands between the two.
		Tap("play", 0.1f);
		Assert.Equal("test", Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal("main1", Application.loadedLevelName);
		Tap("next_main3", 0.2f);
		Assert.Equal("main4", Application.loadedLevelName);
		// A button under any other name is expected to load nothing.
		Tap("other", 0.2f);
		Assert.Equal("main4", Application.loadedLevelName);
		Tap("next_main4", 0.2f);
		Assert.Equal("main5", Application.loadedLevelName);
	}

	static void Tap (string name, float seconds) {
		Engine.Make("butt/" + name).AddComponent<play_main>();
		Click("butt/" + name);
		Engine.Run(seconds);
	}

	[Fact]
	public void ReplayLoadsTheMainScene () {
		Engine.Make("replay").AddComponent<replay>();
		Click("replay");
		Engine.Run(0.2f);
		Assert.Equal("main", Application.loadedLevelName);
	}

	[Fact]
	public void MusicTogglePausesAllAudioAndRestoresTheFirstSprite () {
		GameObject music = Engine.Make("nhac");
		Sprite first = new Sprite();
		music.AddComponent<SpriteRenderer>().sprite = first;
		nhac toggle = music.AddComponent<nhac>();
		toggle.newsss = new Sprite();

		Click("nhac");
		Assert.Same(toggle.newsss, music.GetComponent<SpriteRenderer>().sprite);
		Assert.True(AudioListener.pause);
		Click("nhac");
		Assert.Same(first, music.GetComponent<SpriteRenderer>().sprite);
		Assert.False(AudioListener.pause);
	}

	[Fact]
	public void CloseHidesTheAdsPanel () {
		GameObject www = Engine.Make("www");
		Engine.Make("www/close").AddComponent<close_ads>();
		Click("www/close");
		Assert.False(www.activeSelf);
	}

	[Fact]
	public void MoreGamesOpensTheUrlThatStartSetsWithTheDevice () {
		more link = Engine.Make("more").AddComponent<more>();
		link.URL = "set in the inspector";
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// The Application stub prints OpenURL to the console, so output is captured here and
		// restored in finally even if the tap throws.
		Console.SetOut(output);
		try {
			Click("more");
		} finally {
			Console.SetOut(console);
		}
		// Start runs before the first OnMouseDown, so the inspector value is expected to be
		// replaced by an http address.
		Assert.StartsWith("http", link.URL);
		Assert.Equal("OpenURL " + link.URL + "&device=UNITY_ANDROID", output.ToString().Trim());
	}
}

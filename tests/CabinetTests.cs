/*
 * Plays the cabinet scene from start to end: opening the closed cabinet, an out-of-turn tap,
 * moving the five supplies to the tray in the order of supplies, closing the open cabinet and
 * tapping Next to load main3.
 */
using UnityEngine;
using Xunit;

public class CabinetTests : SceneTest {

	[Fact]
	public void SuppliesMoveToTheTrayInTurnThenTheCabinetClosesAndNextLoadsMain3 () {
		string[] supplies = { "21", "20", "23", "18", "15" };
		foreach (string path in new[] { "nhac_cua/MOCUA", "nhac_cua/MOCUA1", "nhac_cua/keuclik", "nhac_cua/keuclik1", "nhac_cua/keuclik2",
				"nhac_cua/keuclik3", "nhac_cua/keuclik4", "bg_3/tuthuocmo", "bg_3/tuthuocmo/click_tumo", "bg_3/khaythuoc", "butt/next",
				"muiten_main/muiten2", "muiten_main/muiten3", "muiten_main/muiten4", "muiten_main/muiten5", "muiten_main/muiten6", "muiten_main/muiten7" }) {
			Engine.Make(path, false);
		}
		Engine.Make("muiten_main/muiten1");
		Engine.Make("bg_3/tuthuocdong/mo");
		foreach (string supply in supplies) {
			// Make creates the missing butt_ parents active and sets only the click object's
			// state, so just click_21 starts tappable.
			Engine.Make("bg_3/tuthuocmo/butt_" + supply + "/click_" + supply, supply == "21").AddComponent<click_control>();
			Engine.Make("bg_3/khaythuoc/butt_" + supply, false);
		}
		foreach (string path in new[] { "bg_3/tuthuocdong/mo", "bg_3/tuthuocmo/click_tumo", "butt/next" }) {
			Get(path).AddComponent<click_control>();
		}

		Click("bg_3/tuthuocdong/mo");
		AssertOn("nhac_cua/MOCUA", "bg_3/tuthuocmo", "bg_3/khaythuoc", "muiten_main/muiten2");
		AssertOff("bg_3/tuthuocdong", "muiten_main/muiten1");
		// click_20 is still inactive, so Engine.Click drops this tap and nothing moves.
		Click("bg_3/tuthuocmo/butt_20/click_20");
		AssertOn("bg_3/tuthuocmo/butt_20");
		AssertOff("bg_3/khaythuoc/butt_20", "muiten_main/muiten3");

		string[] sounds = { "keuclik", "keuclik1", "keuclik2", "keuclik3", "keuclik4" };
		for (int i = 0; i < supplies.Length; i++) {
			Click("bg_3/tuthuocmo/butt_" + supplies[i] + "/click_" + supplies[i]);
			// Supply i goes to the tray with sound i and moves the arrow on: i=0 turns muiten3 on
			// and muiten2 off, and i=4 turns muiten7 on and muiten6 off.
			AssertOn("bg_3/khaythuoc/butt_" + supplies[i], "nhac_cua/" + sounds[i], "muiten_main/muiten" + (i + 3));
			AssertOff("bg_3/tuthuocmo/butt_" + supplies[i], "muiten_main/muiten" + (i + 2));
		}
		AssertOn("bg_3/tuthuocmo/click_tumo");
		Click("bg_3/tuthuocmo/click_tumo");
		AssertOn("nhac_cua/MOCUA1", "bg_3/tuthuocdong", "butt/next");
		AssertOff("bg_3/tuthuocmo", "muiten_main/muiten7");
		Click("butt/next");
		Assert.Equal("main3", Application.loadedLevelName);
	}
}

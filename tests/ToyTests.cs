/*
 * Plays scene main4 with Program's helpers, checks after each toy which hint and which next toy
 * are unlocked, then tries a replay that taps toys without dragging them.
 */
using UnityEngine;
using Xunit;

public class ToyTests : SceneTest {

	[Fact]
	public void EachToyGivenToTheChildUnlocksTheNextAndTheMilkShowsNext () {
		GameObject child = Program.BuildMain4();
		Program.Give("candy", "keo", child);
		AssertOn("nguoi/char_main", "suynghi/2", "cung/gau/click_gau");
		AssertOff("mouse/keo", "nguoi/char_mainKeo", "suynghi/1");
		Program.Give("bear", "gau", child);
		AssertOn("cung/gau", "suynghi/3", "cung/ngua1/click_ngua");
		AssertOff("mouse/gau", "nguoi/char_main/tayphai/gau_quay", "suynghi/2");
		// The horse is only tapped, never dragged.
		Click("cung/ngua1/click_ngua");
		AssertOn("hoatdong/ngua_animation", "suynghi/4", "cung/dan/click_dan");
		AssertOff("cung/ngua1", "suynghi/3");
		Program.Give("guitar", "dan", child);
		AssertOn("nguoi/dan_char", "suynghi/5", "cung/sua/click_sua");
		AssertOff("mouse/dan", "suynghi/4");
		Program.Give("milk", "sua", child);
		AssertOn("nguoi/uongsua", "butt/next_main4");
		AssertOff("nguoi/char_main", "mouse/sua", "suynghi/5");
		Click("butt/next_main4");
		Engine.Run(0.2f);
		Assert.Equal("main5", Application.loadedLevelName);

		// On a replay no toy counts before it reaches the child.
		Program.BuildMain4();
		// Switching the later shelf clicks on by hand lets all four be tapped at once; with no
		// drag, hints 2, 3, 5 and Next stay off after 3.1 s.
		SetActive(true, "cung/gau/click_gau", "cung/dan/click_dan", "cung/sua/click_sua");
		foreach (string name in new[] { "keo", "gau", "dan", "sua" }) {
			Click("cung/" + name + "/click_" + name);
		}
		Engine.Run(3.1f);
		AssertOff("suynghi/2", "suynghi/3", "suynghi/5", "butt/next_main4");
	}
}

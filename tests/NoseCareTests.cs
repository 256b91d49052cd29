/*
 * Drives the nose-care steps of scene main3: pinch, cloth, two cotton plugs, scent, ice, spray and
 * drops. The constructor builds the tree, attaches the scripts and makes the nose point a tagged
 * trigger target. Each test sets the state its step starts from, then drives taps, drags and tool
 * passes through Engine and checks active flags and scales after set spans of time.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// Scene main3: each test builds the scene, then sets the state that its step starts from.
/// </summary>
public class NoseCareTests : SceneTest {

	GameObject nose;

	public NoseCareTests () {
		foreach (string path in new[] { "animation_main/boptay", "animation_main/khan", "animation_main/thom_main", "animation_main/nhothuoc_main",
				"charrrr/hoanthanh", "charrrr/hhhh_3/diem_char", "charrrr/hhhh_3/diem_mui", "charrrr/hhhh_3/bong_1", "charrrr/hhhh_3/bong_2",
				"charrrr/hhhh_3/matkhoc_main", "charrrr/hhhh_3/hhhh_4/mui2", "muiten_main3/muiten_1", "muiten_main3/muiten_2",
				"muiten_main3/muiten_3", "muiten_main3/muiten_4", "muiten_main3/muiten_5", "main3_1/butt_23/click_khan",
				"main3_1/butt_21/click_xitam", "main3_1/nhothuoc_nap/click_nhothuoc", "main3_1/nhothuoc_konap", "bong/bong_ko", "bong/bong_co",
				"bong/bong_ko1", "bong/bong_co1", "bong_khay/bong1/bog1111", "mouse_main/da_3", "mouse_main/xit_main", "mouse_main/tay_xoa",
				"suynghi_main/suynghi1", "butt/next_main3", "da_main/da_33/click_Da" }) {
			Engine.Make(path, false);
		}
		foreach (string path in new[] { "charrrr/hhhh_3/nuocmat", "charrrr/hhhh_3/hhhh_4/mui1", "charrrr/hhhh_3/hhhh_4/hhhh_0",
				"charrrr/hhhh_3/hhhh_4/hhhh_1", "charrrr/hhhh_3/hhhh_4/hhhh_2", "muiten_main3/muiten_01", "main3_1/butt_15", "main3_1/click_mui",
				"bong/bong_co1/22222", "suynghi_main/suynghi2", "butt/thom" }) {
			Engine.Make(path);
		}
		// Scripts go on after the tree exists; a script on an inactive object gets Awake only when
		// it is later activated.
		foreach (string path in new[] { "main3_1/click_mui", "da_main/da_33/click_Da", "main3_1/butt_21/click_xitam", "main3_1/nhothuoc_nap/click_nhothuoc" }) {
			Get(path).AddComponent<click_da>();
		}
		Get("main3_1/butt_23/click_khan").AddComponent<control_main3>();
		Get("butt/thom").AddComponent<click_thom>();
		Get("bong/bong_ko").AddComponent<mouse_bongko>();
		Get("bong/bong_co").AddComponent<AudioSource>();
		Get("bong/bong_co").AddComponent<mouse_bongco>();
		Get("bong/bong_ko1").AddComponent<mouse_bongko1>();
		Get("bong/bong_co1").AddComponent<mouse_bongco1>();
		Get("mouse_main/da_3").AddComponent<mouse_da>();
		Get("mouse_main/xit_main").AddComponent<AudioSource>();
		Get("mouse_main/xit_main").AddComponent<mouse_xitam>();
		// Only the nose gets a Collider2D, so in Engine.Touch the tool hears the trigger messages
		// with the nose's collider, while the nose, whose partner has none, hears nothing.
		nose = Touchable(Get("charrrr/hhhh_3/diem_mui"), "mui");
	}

	static GameObject Touchable (GameObject go, string tag) {
		go.tag = tag;
		go.AddComponent<Collider2D>();
		return go;
	}

	static void Drag (string path, GameObject onto) {
		GameObject dragged = Get(path);
		dragged.transform.position = onto.transform.position;
		Engine.Enter(dragged, onto);
	}

	/// <summary>
	/// Moves the tool over the nose, entering at (0,0) and leaving at (x,y), then runs a frame.
	/// </summary>
	void Pass (string path, float x, float y) {
		// The distance moved is sqrt(x²+y²): (0.2,0.2) gives about 0.283, (0.2,0.25) about 0.320
		// and (0.3,0) exactly 0.3, values the tests use on either side of 0.3.
		GameObject tool = Get(path);
		tool.transform.position = new Vector3(0, 0);
		Engine.Enter(tool, nose);
		tool.transform.position = new Vector3(x, y);
		Engine.Exit(tool, nose);
		Engine.Run(0.02f);
	}

	[Fact]
	public void PinchThenClothStopTheBleedingAndOfferTheCotton () {
		Click("main3_1/click_mui");
		AssertOn("animation_main/boptay", "charrrr/hhhh_3/diem_char");
		AssertOff("muiten_main3/muiten_01");
		// The cloth is still hidden at 4.7 s and shows by 4.8 s; boptay then ends with scale 0
		// rather than inactive.
		Engine.Run(4.7f);
		AssertOff("main3_1/butt_23/click_khan");
		Engine.Run(0.1f);
		AssertScale(0, "animation_main/boptay");
		AssertOn("main3_1/butt_23/click_khan", "muiten_main3/muiten_1", "charrrr/hhhh_3/hhhh_4/mui2");
		AssertOff("charrrr/hhhh_3/hhhh_4/mui1");

		Click("main3_1/butt_23/click_khan");
		AssertOn("animation_main/khan", "charrrr/hhhh_3/diem_mui", "charrrr/hhhh_3/hhhh_4/mui1");
		AssertScale(0, "main3_1/butt_23/click_khan", "charrrr/hhhh_3/hhhh_4/mui2");
		// After 1 s the three hhhh parts are scaled to 0; by 3 s the cotton is offered and the
		// arrow moves from muiten_1 to muiten_2.
		Engine.Run(1);
		AssertScale(0, "charrrr/hhhh_3/hhhh_4/hhhh_0", "charrrr/hhhh_3/hhhh_4/hhhh_1", "charrrr/hhhh_3/hhhh_4/hhhh_2");
		AssertOff("bong/bong_ko");
		Engine.Run(2);
		AssertScale(0, "main3_1/butt_15", "muiten_main3/muiten_1");
		AssertOn("bong/bong_ko", "muiten_main3/muiten_2");
		AssertOff("animation_main/khan");
	}

	[Fact]
	public void TwoCottonPlugsGoIntoTheNoseOneAfterTheOtherOnEachPlay () {
		// The second instance's constructor reloads "test", clearing every object, script and job
		// of this one.
		PlugBothNostrils();
		// A replay: the scene is built anew, while the static counts stay as the first play left them.
		new NoseCareTests().PlugBothNostrils();
	}

	void PlugBothNostrils () {
		// This is the state the cloth step leaves: tweezers and nose point on, arrow muiten_2
		// shown, butt_15 scaled to 0.
		SetActive(true, "bong/bong_ko", "charrrr/hhhh_3/diem_mui", "muiten_main3/muiten_2");
		Get("main3_1/butt_15").transform.localScale = new Vector3(0, 0, 0);
		GameObject first = Touchable(Engine.Make("bong_khay/cotton1"), "bong");
		GameObject second = Touchable(Engine.Make("bong_khay/cotton2"), "bong");

		Drag("bong/bong_ko", first);
		// The cotton leaves the active scene as soon as the tweezers touch it, while the loaded
		// tweezers show only after a frame.
		Assert.Null(GameObject.Find("cotton1"));
		Engine.Run(0.02f);
		AssertOn("bong/bong_co");
		AssertOff("bong/bong_ko");
		Drag("bong/bong_co", nose);
		Engine.Run(0.02f);
		Assert.True(Get("bong/bong_co").GetComponent<AudioSource>().isPlaying);
		AssertOn("charrrr/hhhh_3/bong_1", "bong_khay/bong1/bog1111", "bong/bong_ko1");
		AssertOff("bong/bong_co");
		Drag("bong/bong_ko1", second);
		Assert.Null(GameObject.Find("cotton2"));
		Engine.Run(0.02f);
		AssertOn("bong/bong_co1");
		AssertOff("bong/bong_ko1", "bong_khay/bong1");
		Drag("bong/bong_co1", nose);
		Engine.Run(0.02f);
		AssertOn("charrrr/hhhh_3/bong_2");
		AssertOff("bong/bong_co1", "muiten_main3/muiten_2");
		// With both plugs in, butt_15 is back to full scale and 22222 is scaled to 0.
		AssertScale(1, "main3_1/butt_15");
		AssertScale(0, "bong/bong_co1/22222");
		// The crying face is due within 2 s, and the wipe hand with the thought bubble within a
		// further 5 s.
		Engine.Run(2);
		AssertOn("charrrr/hhhh_3/matkhoc_main");
		AssertOff("mouse_main/tay_xoa");
		Engine.Run(5);
		AssertOn("mouse_main/tay_xoa", "suynghi_main/suynghi1");
	}

	[Fact]
	public void ScentCalmsTheChildAndUnlocksTheIce () {
		Click("butt/thom");
		AssertOn("animation_main/thom_main");
		Engine.Run(5);
		AssertOff("animation_main/thom_main", "charrrr/hhhh_3/nuocmat", "suynghi_main/suynghi2", "butt/thom");
		AssertOn("muiten_main3/muiten_3", "da_main/da_33/click_Da");
	}

	[Fact]
	public void FiveIceRubsOfAtLeast0_3FinishAndAShorterOneDoesNotCount () {
		SetActive(true, "da_main/da_33/click_Da", "muiten_main3/muiten_3", "charrrr/hhhh_3/diem_mui", "charrrr/hhhh_3/bong_1", "charrrr/hhhh_3/bong_2");
		Click("da_main/da_33/click_Da");
		AssertOn("mouse_main/da_3");
		AssertOff("da_main/da_33");
		// The first pass of about 0.283 must not count; the next four of about 0.320 count but
		// leave the ice in hand, and the fifth finishes the step.
		Pass("mouse_main/da_3", 0.2f, 0.2f);
		for (int i = 0; i < 4; i++) {
			Pass("mouse_main/da_3", 0.2f, 0.25f);
		}
		AssertOn("mouse_main/da_3");
		Pass("mouse_main/da_3", 0.2f, 0.25f);
		AssertOff("mouse_main/da_3", "charrrr/hhhh_3/bong_1", "charrrr/hhhh_3/bong_2", "muiten_main3/muiten_3");
		AssertOn("muiten_main3/muiten_4", "main3_1/butt_21/click_xitam");
	}

	[Fact]
	public void TwoLongSprayPassesFinishAndTheFirstPlaysTheSound () {
		SetActive(true, "main3_1/butt_21/click_xitam", "muiten_main3/muiten_4", "charrrr/hhhh_3/diem_mui");
		Click("main3_1/butt_21/click_xitam");
		AssertOn("mouse_main/xit_main");
		AssertOff("main3_1/butt_21", "muiten_main3/muiten_4");
		AudioSource sound = Get("mouse_main/xit_main").GetComponent<AudioSource>();
		// A 0.283 pass neither counts nor plays the sound; the first 0.3 pass counts and plays it,
		// and the second ends the spray.
		Pass("mouse_main/xit_main", 0.2f, 0.2f);
		Assert.False(sound.isPlaying);
		Pass("mouse_main/xit_main", 0.3f, 0);
		Assert.True(sound.isPlaying);
		AssertOn("mouse_main/xit_main");
		Pass("mouse_main/xit_main", 0.3f, 0);
		AssertOff("mouse_main/xit_main", "main3_1/butt_21/click_xitam");
		AssertOn("main3_1/butt_21", "muiten_main3/muiten_5", "main3_1/nhothuoc_nap/click_nhothuoc");
	}

	[Fact]
	public void DropsThenTheFinishShowsNext () {
		SetActive(true, "main3_1/nhothuoc_nap/click_nhothuoc", "muiten_main3/muiten_5");
		Click("main3_1/nhothuoc_nap/click_nhothuoc");
		AssertOff("main3_1/nhothuoc_nap", "muiten_main3/muiten_5");
		AssertOn("main3_1/nhothuoc_konap", "animation_main/nhothuoc_main");
		// After 5 s the drops are done but Next is still hidden; 2 s later the finished picture
		// and Next replace the child's face.
		Engine.Run(5);
		AssertOn("main3_1/nhothuoc_nap");
		AssertOff("main3_1/nhothuoc_konap", "animation_main/nhothuoc_main", "butt/next_main3");
		Engine.Run(2);
		AssertOff("charrrr/hhhh_3");
		AssertOn("charrrr/hoanthanh", "butt/next_main3");
	}
}

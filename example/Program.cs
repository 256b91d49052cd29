// The start: plays the comfort-toys scene (main4) through the engine stand-in, as a child would.
using System;
using UnityEngine;

public static class Program {

	public static void Main () {
		GameObject child = BuildMain4();
		Console.WriteLine("comfort toys: hint " + Hint() + " shows");
		Give("candy", "keo", child);
		Give("bear", "gau", child);
		Engine.Click(GameObject.Find("click_ngua"));
		Console.WriteLine("horse: tapped, it rides; hint " + Hint() + " shows");
		Give("guitar", "dan", child);
		Give("milk", "sua", child);
		Console.WriteLine("next: tapped");
		Engine.Click(GameObject.Find("next_main4"));
		Engine.Run(0.2f);
	}

	/// <summary>
	/// Makes the objects of scene main4 that the scripts touch, with the game's scripts on them, and
	/// returns the child's drop point.
	/// </summary>
	public static GameObject BuildMain4 () {
		string[] clicks = { "cung/keo/click_keo", "cung/gau/click_gau", "cung/ngua1/click_ngua", "cung/dan/click_dan", "cung/sua/click_sua" };
		foreach (string path in clicks) {
			Engine.Make(path, path == clicks[0]).AddComponent<click_main4>();
		}
		foreach (string path in new[] { "nguoi/char_main/tayphai/gau_quay", "nguoi/char_mainKeo", "nguoi/dan_char", "nguoi/uongsua",
				"suynghi/2", "suynghi/3", "suynghi/4", "suynghi/5", "hoatdong/ngua_animation" }) {
			Engine.Make(path, false);
		}
		Engine.Make("suynghi/1");
		Engine.Make("mouse/keo", false).AddComponent<mouse_keo>();
		Engine.Make("mouse/gau", false).AddComponent<mouse_gau>();
		Engine.Make("mouse/dan", false).AddComponent<mouse_dan>();
		Engine.Make("mouse/sua", false).AddComponent<mouse_sua>();
		Engine.Make("butt/next_main4", false).AddComponent<play_main>();
		GameObject child = Engine.Make("nguoi/diem_char");
		child.tag = "diem_char";
		child.AddComponent<Collider2D>();
		return child;
	}

	/// <summary>
	/// Taps the toy on the shelf, drags it onto the child and lets 3 s pass.
	/// </summary>
	public static void Give (string toy, string name, GameObject child) {
		Engine.Click(GameObject.Find("click_" + name));
		GameObject dragged = GameObject.Find("mouse").transform.FindChild(name).gameObject;
		dragged.transform.position = child.transform.position;
		Engine.Enter(dragged, child);
		Engine.Run(3.1f);
		Console.WriteLine(toy + ": tapped and dragged to the child; hint " + Hint() + " shows");
	}

	static string Hint () {
		Transform hints = GameObject.Find("suynghi").transform;
		string shown = "none";
		for (int i = 1; i <= 5; i++) {
			if (hints.FindChild(i.ToString()).gameObject.activeSelf) {
				shown = i.ToString();
			}
		}
		return shown;
	}
}

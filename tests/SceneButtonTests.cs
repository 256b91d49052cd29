using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SceneButtonTests {

	public SceneButtonTests () {
		Application.LoadLevel("test");
	}

	[Fact]
	public void PlayAndNextButtonsLoadTheirScene0_2SecondsAfterTheTap () {
		Engine.Click(Button("play"));
		Engine.Run(0.1f);
		Assert.Equal("test", Application.loadedLevelName);
		Engine.Run(0.1f);
		Assert.Equal("main1", Application.loadedLevelName);

		Engine.Click(Button("next_main3"));
		Engine.Run(0.2f);
		Assert.Equal("main4", Application.loadedLevelName);
		Engine.Click(Button("next_main4"));
		Engine.Run(0.2f);
		Assert.Equal("main5", Application.loadedLevelName);
		Engine.Click(Button("other"));
		Engine.Run(0.2f);
		Assert.Equal("main5", Application.loadedLevelName);
	}

	static GameObject Button (string name) {
		GameObject button = Engine.Make("butt/" + name);
		button.AddComponent<play_main>();
		return button;
	}
}

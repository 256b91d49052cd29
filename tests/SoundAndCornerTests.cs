using UnityEngine;
using Xunit;

public class SoundAndCornerTests : SceneTest {

	[Fact]
	public void SoundPausesThenPlaysLoopPlusOneBurstsAndStaysPaused () {
		GameObject go = Engine.Make("sould");
		AudioSource source = go.AddComponent<AudioSource>();
		sould bursts = go.AddComponent<sould>();
		bursts.Loop = 2;
		bursts.timeSound = 0.1f;
		source.Play();

		// playing starts true after Play, so only restarts after a pause are counted over the 100
		// frames (2 s): Loop 2 gives 3.
		int started = 0;
		bool playing = true;
		for (int frame = 0; frame < 100; frame++) {
			Engine.Run(0.02f);
			if (source.isPlaying && !playing) {
				started++;
			}
			playing = source.isPlaying;
		}
		Assert.Equal(3, started);
		Assert.False(source.isPlaying);
	}

	[Fact]
	public void PinnedObjectsFollowTheCameraCornersAndTopLeftHoldsWhileZooming () {
		GameObject view = Engine.Make("Main Camera");
		view.tag = "MainCamera";
		Camera camera = view.AddComponent<Camera>();
		camera.orthographicSize = 3;
		camera.aspect = 2;
		GameObject right = Engine.Make("right", false);
		marginTopRight pinRight = right.AddComponent<marginTopRight>();
		pinRight.marginRight = 1;
		pinRight.marginTop = 0.5f;
		right.SetActive(true);
		// Size 3 and aspect 2 put the top-right corner at (6,3); margins 1 and 0.5 give (5,2.5),
		// placed as soon as it is activated, before any frame runs.
		Assert.Equal((5f, 2.5f), (right.transform.position.x, right.transform.position.y));

		marginTopLeft pinLeft = Engine.Make("left").AddComponent<marginTopLeft>();
		pinLeft.marginLeft = 1;
		pinLeft.marginTop = 0.5f;
		view.transform.position = new Vector3(10, 0, -10);
		Engine.Run(0.02f);
		// With the camera at x 10 the edges are 4 and 16, so left gives 4+1=5 and right 16−1=15.
		Assert.Equal((5f, 2.5f), (pinLeft.transform.position.x, pinLeft.transform.position.y));
		Assert.Equal((15f, 2.5f), (right.transform.position.x, right.transform.position.y));

		marginTopLeft.zooming = true;
		view.transform.position = new Vector3(0, 1, -10);
		Engine.Run(0.02f);
		// While zooming the left pin holds; the right one follows the camera to y 1, whose top is
		// 4, so 4−0.5=3.5.
		Assert.Equal((5f, 2.5f), (pinLeft.transform.position.x, pinLeft.transform.position.y));
		Assert.Equal((5f, 3.5f), (right.transform.position.x, right.transform.position.y));
	}
}

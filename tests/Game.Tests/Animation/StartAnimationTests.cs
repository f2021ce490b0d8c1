/*
 * Tests the start screen. Set to the tutorial type, StartAnimation is expected to call back once,
 * only when the tutorial animation's progress reaches full, and to ignore the normal one. Progress
 * is expected to end on the end position. The loading overlay, shown again while it fades out, is
 * expected to stay shown at full alpha.
 */
using UnityEngine;
using Xunit;

public class StartAnimationTests
{
	[Fact]
	public void StartAnimationDrivesTheChosenTypeAndCallsBackOnce()
	{
		StandIn.Reset();
		StartAnimation start = StandIn.LoadFirstLevel("StartAnimation").GetComponent<StartAnimation>();
		StartAnimationBase tutorial = Prefab.Child(start, "_startTutorialAnimation").GetComponent<StartAnimationBase>();
		StartAnimationBase normal = Prefab.Child(start, "_startNormalAnimation").GetComponent<StartAnimationBase>();
		// The progress marker is expected to reach this x of 100 when progress is 1.
		Prefab.Child(tutorial, "_endPosition").localPosition = new Vector3(100f, 0f, 0f);

		int completed = 0;
		start.Setup(StartAnimation.AnimationType.Tutorial, () => completed++);
		start.Play();
		normal.LoadingStart();
		// Full progress on the animation of the type that was not chosen must not complete the
		// start.
		normal.SetProgress(1f);
		StandIn.RunUntil(() => false, 25);
		Assert.Equal(0, completed);

		tutorial.LoadingStart();
		tutorial.SetProgress(1f);
		// A repeated full progress, and 25 more frames, still give exactly one callback.
		tutorial.SetProgress(1f);
		Assert.True(StandIn.RunUntil(() => completed > 0, 25));
		StandIn.RunUntil(() => false, 25);
		Assert.Equal(1, completed);
		Assert.Equal(100f, Prefab.Child(tutorial, "_progressPosition").localPosition.x, 3);
	}

	[Fact]
	public void LoadingOverlayShownAgainDuringItsFadeOutStaysShown()
	{
		StandIn.Reset();
		StartLodingAnimation loading = StandIn.LoadFirstLevel("StartLodingAnimation").GetComponent<StartLodingAnimation>();
		GameObject description = Prefab.Child(loading, "_description").gameObject;
		UILabel text = new GameObject("text").AddComponent<UILabel>();
		text.transform.parent = description.transform;
		loading.Show();
		StandIn.RunUntil(() => false, 10);
		Assert.Equal(1f, text.alpha, 3);

		loading.Hide();
		// One frame into the fade-out, Show is called again.
		StandIn.Step();
		loading.Show();
		StandIn.RunUntil(() => false, 20);
		Assert.True(description.activeSelf);
		Assert.Equal(1f, text.alpha, 3);
	}
}

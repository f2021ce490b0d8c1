using UnityEngine;
using Xunit;

public class StartAnimationTests
{
	[Fact]
	public void TransitionClosesItsIrisThenFadesTheShieldOut()
	{
		StandIn.Reset();
		TransitionAnimation transition = StandIn.LoadFirstLevel("TransitionAnimation").GetComponent<TransitionAnimation>();
		Transform cover = Prefab.Child(transition, "cover");
		cover.GetComponent<UISprite>().width = 200;
		GameObject shield = Prefab.Child(transition, "shield").gameObject;
		UISprite shieldSprite = new GameObject("sprite").AddComponent<UISprite>();
		shieldSprite.transform.parent = shield.transform;
		Assert.False(cover.gameObject.activeSelf);

		bool played = false;
		transition.Play(() => played = true);
		Assert.True(cover.gameObject.activeSelf);
		Assert.False(shield.activeSelf);
		// 0.2 + 0.2 + 0.5 + 0.2 s of waits: 33 frames.
		Assert.True(StandIn.RunUntil(() => played, 40));
		Assert.InRange(Time.frameCount, 33, 35);
		Assert.True(shield.activeSelf);
		Assert.Equal(0.05f, transition.scale, 3);
		Assert.Equal(-5f, Prefab.Child(transition, "coverTop").localPosition.y, 3);

		bool fadedOut = false;
		transition.Fadeout(() => fadedOut = true);
		Assert.True(StandIn.RunUntil(() => fadedOut, 15));
		Assert.Equal(0f, shieldSprite.alpha, 3);
	}

	[Fact]
	public void StartBarFollowsProgressOnlyAfterLoadingStartsAndCallsBackAtTheEnd()
	{
		StandIn.Reset();
		StartAnimation start = StandIn.LoadFirstLevel("StartAnimation").GetComponent<StartAnimation>();
		Transform normal = Prefab.Child(start, "_startNormalAnimation");
		Prefab.Child(normal, "_endPosition").localPosition = new Vector3(100f, 0f, 0f);
		Transform bar = Prefab.Child(normal, "_progressPosition");

		int completed = 0;
		start.Setup(StartAnimation.AnimationType.Normal, () => completed++);
		start.Play();
		normal.GetComponent<StartAnimationBase>().SetProgress(0.5f);
		StandIn.RunUntil(() => false, 20);
		Assert.Equal(Vector3.zero, bar.localPosition);

		normal.GetComponent<StartAnimationBase>().LoadingStart();
		normal.GetComponent<StartAnimationBase>().SetProgress(0.5f);
		StandIn.RunUntil(() => false, 20);
		Assert.Equal(50f, bar.localPosition.x, 3);
		Assert.Equal(0, completed);

		normal.GetComponent<StartAnimationBase>().SetProgress(1f);
		normal.GetComponent<StartAnimationBase>().SetProgress(1f);
		Assert.True(StandIn.RunUntil(() => completed > 0, 20));
		StandIn.RunUntil(() => false, 20);
		Assert.Equal(100f, bar.localPosition.x, 3);
		Assert.Equal(1, completed);
	}

	[Fact]
	public void LoadingOverlayFadesInAndOutThenHides()
	{
		StandIn.Reset();
		StartLodingAnimation loading = StandIn.LoadFirstLevel("StartLodingAnimation").GetComponent<StartLodingAnimation>();
		GameObject description = Prefab.Child(loading, "_description").gameObject;
		UILabel text = new GameObject("text").AddComponent<UILabel>();
		text.transform.parent = description.transform;
		Assert.False(description.activeSelf);

		loading.Show();
		Assert.True(description.activeSelf);
		Assert.Equal(0f, text.alpha);
		StandIn.RunUntil(() => false, 10);
		Assert.Equal(1f, text.alpha, 3);

		loading.progress = 0.4567f;
		Assert.Equal("45.67/100%", Prefab.Child(loading, "_progressLabel").GetComponent<UILabel>().text);

		loading.Hide();
		StandIn.Step();
		// Showing again while the fade-out runs keeps it shown: the fade-out never finishes.
		loading.Show();
		Assert.True(StandIn.RunUntil(() => text.alpha == 1f, 15));
		StandIn.RunUntil(() => false, 15);
		Assert.True(description.activeSelf);

		loading.Hide();
		Assert.True(StandIn.RunUntil(() => !description.activeSelf, 15));
		Assert.Equal(0f, text.alpha, 3);
	}
}

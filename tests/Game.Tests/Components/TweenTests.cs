using System.Collections;
using UnityEngine;
using Xunit;

public class TweenTests
{
	[Fact]
	public void CutinControllerOpensItsFramesThenClosesAndHidesThem()
	{
		StandIn.Reset();
		CutinController cutin = StandIn.LoadFirstLevel("CutinController").GetComponent<CutinController>();
		Prefab.Set(cutin, "_length", 200f);
		Prefab.Set(cutin, "_top", 80f);
		Prefab.Set(cutin, "_bottom", -80f);
		Transform frameTop = Prefab.Child(cutin, "_frameTop");
		Transform viewportBottom = Prefab.Child(cutin, "_viewportBottom");
		Assert.False(frameTop.gameObject.activeSelf);

		bool opened = false;
		cutin.Open(() => opened = true);
		Assert.True(frameTop.gameObject.activeSelf);
		Assert.True(StandIn.RunUntil(() => opened, 20));
		Assert.InRange(Time.frameCount, 9, 11);
		Assert.Equal(new Vector3(0f, 200f, 0f), frameTop.localPosition);
		Assert.Equal(-80f, viewportBottom.localPosition.y, 3);

		bool closed = false;
		cutin.Close(() => closed = true);
		Assert.True(StandIn.RunUntil(() => closed, 20));
		Assert.Equal(Vector3.zero, frameTop.localPosition);
		Assert.Equal(0f, viewportBottom.localPosition.y, 3);
		Assert.False(frameTop.gameObject.activeSelf);
	}

	[Fact]
	public void TapEffectDimsItsWidgetsWhilePressed()
	{
		StandIn.Reset();
		GameObject button = new GameObject("button");
		UISprite back = button.AddComponent<UISprite>();
		UILabel label = new GameObject("label").AddComponent<UILabel>();
		label.transform.parent = button.transform;
		label.alpha = 0.5f;
		TapEffect effect = button.AddComponent<TapEffect>();

		effect.OnPress(true);
		StandIn.RunUntil(() => false, 7);
		Assert.Equal(0.7f, back.alpha, 3);
		Assert.Equal(0.35f, label.alpha, 3);

		effect.OnPress(false);
		StandIn.RunUntil(() => false, 7);
		Assert.Equal(1f, back.alpha, 3);

		effect.OnPress(true);
		StandIn.Step();
		effect.enabled = false;
		Assert.Equal(0.5f, label.alpha);
	}

	[Fact]
	public void TargetSquareCursorFadesOut()
	{
		StandIn.Reset();
		TargetSquareCursor cursor = StandIn.LoadFirstLevel("TargetSquareCursor").GetComponent<TargetSquareCursor>();
		UISprite sprite = Prefab.Child(cursor, "_cursor").GetComponent<UISprite>();
		Assert.Equal(0f, sprite.alpha);

		cursor.StartCoroutine(cursor.CoFadeOut());
		Assert.Equal(1f, sprite.alpha);
		StandIn.RunUntil(() => false, 4);
		Assert.InRange(sprite.alpha, 0.01f, 0.99f);
		StandIn.RunUntil(() => false, 6);
		Assert.Equal(0f, sprite.alpha);
	}

	[Fact]
	public void TransitionAnimationShrinksItsCoverThenFadesTheShieldOut()
	{
		StandIn.Reset();
		TransitionAnimation transition = StandIn.LoadFirstLevel("TransitionAnimation").GetComponent<TransitionAnimation>();
		Transform top = Prefab.Child(transition, "coverTop");
		ColorObject shield = Prefab.Child(transition, "shield").GetComponent<ColorObject>();
		Assert.Equal(3f, transition.scale);
		Assert.False(top.gameObject.activeSelf);

		bool played = false;
		transition.Play(() => played = true);
		Assert.True(top.gameObject.activeSelf);
		StandIn.RunUntil(() => false, 6);
		Assert.Equal(0.4f, transition.scale, 3);
		Assert.True(StandIn.RunUntil(() => played, 40));
		Assert.Equal(0.05f, transition.scale, 3);
		Assert.Equal(0.05f * 100 / 2f - 10f, top.localPosition.y, 3);
		Assert.True(shield.gameObject.activeSelf);

		bool faded = false;
		transition.Fadeout(() => faded = true);
		Assert.True(StandIn.RunUntil(() => faded, 15));
		Assert.Equal(0f, shield.alpha);
	}

	[Fact]
	public void StartAnimationBaseMovesItsProgressMarkAndCallsBackAtTheEnd()
	{
		StandIn.Reset();
		StartAnimationBase start = StandIn.LoadFirstLevel("StartAnimationBase").GetComponent<StartAnimationBase>();
		Prefab.Child(start, "_endPosition").localPosition = new Vector3(300f, 0f, 0f);
		Transform mark = Prefab.Child(start, "_progressPosition");
		bool done = false;
		start.Setup(() => done = true);

		// Progress before LoadingStart moves nothing.
		start.SetProgress(0.3f);
		StandIn.RunUntil(() => false, 20);
		Assert.Equal(0f, mark.localPosition.x);

		start.LoadingStart();
		start.SetProgress(0.5f);
		StandIn.RunUntil(() => false, 18);
		Assert.Equal(150f, mark.localPosition.x, 3);
		Assert.False(done);

		start.SetProgress(0.8f);
		StandIn.RunUntil(() => false, 3);
		start.SetProgress(1f);
		Assert.True(StandIn.RunUntil(() => done, 20));
		Assert.Equal(300f, mark.localPosition.x, 3);
	}

	[Fact]
	public void StartLodingAnimationFadesInShowsProgressAndHidesAfterFadingOut()
	{
		StandIn.Reset();
		StartLodingAnimation loading = StandIn.LoadFirstLevel("StartLodingAnimation").GetComponent<StartLodingAnimation>();
		ColorObject description = Prefab.Child(loading, "_description").GetComponent<ColorObject>();
		Assert.False(description.gameObject.activeSelf);

		loading.Show();
		Assert.True(description.gameObject.activeSelf);
		Assert.Equal(0f, description.alpha);
		StandIn.RunUntil(() => false, 10);
		Assert.Equal(1f, description.alpha);

		loading.progress = 0.425f;
		Assert.Equal("42.50/100%", Prefab.Child(loading, "_progressLabel").GetComponent<UILabel>().text);

		loading.Hide();
		Assert.True(StandIn.RunUntil(() => !description.gameObject.activeSelf, 12));
		Assert.Equal(0f, description.alpha);
	}
}

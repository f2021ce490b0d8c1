/*
 * Checks tween-driven UI components by stepping frames and reading positions and alpha values at
 * chosen points. CutinController and TargetSquareCursor come from StandIn.LoadFirstLevel, and
 * their children are found by name with Prefab.Child. TapEffect and ChildEffectGameAnimation are
 * assembled on bare GameObjects. Open and close, press and release, and fade in and out each run
 * in order on the same object. Each later assertion therefore starts from the state the earlier
 * steps left.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class TweenTests
{
	[Fact]
	public void CutinControllerOpensItsFramesThenClosesAndHidesThem()
	{
		StandIn.Reset();
		CutinController cutin = StandIn.LoadFirstLevel("CutinController").GetComponent<CutinController>();
		// The top frame's open position is _length (200 on y), and the bottom viewport ends at
		// _bottom (-80).
		Prefab.Set(cutin, "_length", 200f);
		Prefab.Set(cutin, "_top", 80f);
		Prefab.Set(cutin, "_bottom", -80f);
		Transform frameTop = Prefab.Child(cutin, "_frameTop");
		Transform viewportBottom = Prefab.Child(cutin, "_viewportBottom");
		Assert.False(frameTop.gameObject.activeSelf);

		bool opened = false;
		cutin.Open(() => opened = true);
		Assert.True(frameTop.gameObject.activeSelf);
		// Eased out: past the halfway point early, 0.91 of the way at 0.56 of the time.
		StandIn.RunUntil(() => false, 5);
		// 180 to 185 of 200 is 0.9 to 0.925 of the way after five steps.
		Assert.InRange(frameTop.localPosition.y, 180f, 185f);
		Assert.True(StandIn.RunUntil(() => opened, 20));
		// The opened callback runs only once the tween has finished, about ten steps in.
		Assert.InRange(Time.frameCount, 9, 11);
		Assert.Equal(new Vector3(0f, 200f, 0f), frameTop.localPosition);
		Assert.Equal(-80f, viewportBottom.localPosition.y, 3);

		bool closed = false;
		cutin.Close(() => closed = true);
		Assert.True(StandIn.RunUntil(() => closed, 20));
		// Closing returns both transforms to zero and deactivates the frame again.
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
		// The label's own alpha of 0.5 is the base that the dimming scales.
		label.alpha = 0.5f;
		TapEffect effect = button.AddComponent<TapEffect>();

		effect.OnPress(true);
		StandIn.RunUntil(() => false, 7);
		// While pressed, each widget sits at 0.7 of its own alpha: 1 becomes 0.7 and the label's
		// 0.5 becomes 0.35.
		Assert.Equal(0.7f, back.alpha, 3);
		Assert.Equal(0.35f, label.alpha, 3);

		effect.OnPress(false);
		StandIn.RunUntil(() => false, 7);
		Assert.Equal(1f, back.alpha, 3);

		effect.OnPress(true);
		StandIn.Step();
		// Disabling in the middle of a press puts the label straight back to its 0.5, with no
		// further step.
		effect.enabled = false;
		Assert.Equal(0.5f, label.alpha);
	}

	[Fact]
	public void TargetSquareCursorFadesOut()
	{
		StandIn.Reset();
		TargetSquareCursor cursor = StandIn.LoadFirstLevel("TargetSquareCursor").GetComponent<TargetSquareCursor>();
		UISprite sprite = Prefab.Child(cursor, "_cursor").GetComponent<UISprite>();
		// The cursor starts invisible. CoFadeOut sets it fully visible on its first run, before
		// any step, then fades it to 0 within ten steps.
		Assert.Equal(0f, sprite.alpha);

		cursor.StartCoroutine(cursor.CoFadeOut());
		Assert.Equal(1f, sprite.alpha);
		StandIn.RunUntil(() => false, 4);
		Assert.InRange(sprite.alpha, 0.01f, 0.99f);
		StandIn.RunUntil(() => false, 6);
		Assert.Equal(0f, sprite.alpha);
	}

	[Fact]
	public void ChildEffectGameAnimationFadesItsEffectRootsInAndOutOnAnimationEvents()
	{
		StandIn.Reset();
		ChildEffectGameAnimation effect = new GameObject("effect").AddComponent<ChildEffectGameAnimation>();
		GameObject glow = new GameObject("glow");
		UIPanel panel = glow.AddComponent<UIPanel>();
		GameObject spark = new GameObject("spark");
		Prefab.Set(effect, "_childEffectRoot", new List<GameObject> { glow, spark });
		// SetUp hides every effect root.
		effect.SetUp();
		Assert.False(glow.activeSelf);
		Assert.False(spark.activeSelf);

		// intParameter picks the root by its index in _childEffectRoot: 0 is glow and 1 is spark.
		// The glow event carries 0.2 s, about six steps, over which its panel fades from 0 to 1.
		effect.gameObject.SendMessage("OnChildEffectAnimationEvent", new AnimationEvent { intParameter = 0, stringParameter = "glowActive", floatParameter = 0.2f }, SendMessageOptions.RequireReceiver);
		effect.gameObject.SendMessage("OnChildEffectAnimationEvent", new AnimationEvent { intParameter = 1, stringParameter = "Active" }, SendMessageOptions.RequireReceiver);
		Assert.True(glow.activeSelf);
		Assert.True(spark.activeSelf);
		Assert.Equal(0f, panel.alpha);
		StandIn.RunUntil(() => false, 3);
		Assert.InRange(panel.alpha, 0.1f, 0.9f);
		StandIn.RunUntil(() => false, 4);
		Assert.Equal(1f, panel.alpha);

		// Hide with 0.2 s leaves glow active at first. It is deactivated only once its panel has
		// faded back to 0.
		effect.gameObject.SendMessage("OnChildEffectAnimationEvent", new AnimationEvent { intParameter = 0, stringParameter = "Hide", floatParameter = 0.2f }, SendMessageOptions.RequireReceiver);
		Assert.True(glow.activeSelf);
		Assert.True(StandIn.RunUntil(() => !glow.activeSelf, 8));
		Assert.Equal(0f, panel.alpha);
	}
}

/*
 * Drives BlinkController and BlinkColonRemainingTimeInfo frame by frame and checks what they show:
 * which targets are active, what label text and colour appear, and on which frame the state
 * changes. Each test calls StandIn.Reset first, so Time.frameCount starts low and the asserted
 * frame ranges can hold. The asserted ranges come out at about thirty steps a second.
 */
using System;
using System.Collections.Generic;
using Cyvarix;
using UnityEngine;
using Xunit;

public class BlinkTests
{
	[Fact]
	public void BlinkControllerTogglesItsTargetsUntilDisabled()
	{
		StandIn.Reset();
		BlinkController blink = new GameObject("blink").AddComponent<BlinkController>();
		GameObject target = new GameObject("target");
		blink.targets = new List<GameObject> { target };
		blink.StartBlink();

		// First toggle after startTime 0.1 s (frame 3), the next one interval 0.5 s later.
		Assert.True(StandIn.RunUntil(() => !target.activeSelf, 10));
		// A two-frame range allows the toggle to land on the step that crosses 0.1 s or on the one
		// after. At thirty steps a second, 0.1 s is frame 3.
		Assert.InRange(Time.frameCount, 3, 4);
		Assert.True(StandIn.RunUntil(() => target.activeSelf, 30));
		// 18 is 3 plus 15, which is the 0.5 s interval at the same rate.
		Assert.InRange(Time.frameCount, 18, 19);

		// Waits for an off phase, so the test can show that disabling turns the target back on.
		StandIn.RunUntil(() => !target.activeSelf, 30);
		blink.enabled = false;
		Assert.True(target.activeSelf);
		Assert.False(blink.isRuning);
		// RunUntil returns false here, so 40 more frames passed without the target being hidden.
		Assert.False(StandIn.RunUntil(() => !target.activeSelf, 40));
	}

	[Fact]
	public void CountDownShowsTheRemainingTimeAndBlinksItsColon()
	{
		StandIn.Reset();
		BlinkColonRemainingTimeInfo info = StandIn.LoadFirstLevel("BlinkColonRemainingTimeInfo").GetComponent<BlinkColonRemainingTimeInfo>();
		UILabel before = Prefab.Child(info, "_beforeColon").GetComponent<UILabel>();
		UILabel colon = Prefab.Child(info, "_colon").GetComponent<UILabel>();
		UILabel after = Prefab.Child(info, "_afterColon").GetComponent<UILabel>();

		// 1 day, 2 hours, 5 minutes and 30 seconds. The part after the colon is expected as 06,
		// not 05.
		info.SetUp(new TimeSpan(1, 2, 5, 30));
		Assert.Equal("1 Day 02", before.text);
		Assert.Equal("06", after.text);
		Assert.Equal(Color.white, after.color);
		// The colon starts hidden and becomes visible after about half a second, at frame 15 or
		// 16.
		Assert.Equal(0f, colon.color.a);
		Assert.True(StandIn.RunUntil(() => colon.color.a == 1f, 20));
		Assert.InRange(Time.frameCount, 15, 16);

		// At or below three hours the time shows in the warning colour.
		info.SetUp(new TimeSpan(3, 0, 0));
		Assert.Equal("03", before.text);
		Assert.NotEqual(Color.white, after.color);

		// Format stops the blink.
		StandIn.RunUntil(() => colon.color.a == 0f, 20);
		info.Format();
		Assert.False(StandIn.RunUntil(() => colon.color.a == 1f, 40));
	}
}

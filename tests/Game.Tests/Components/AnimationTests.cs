using UnityEngine;
using Xunit;

public class AnimationTests
{
	[Fact]
	public void SeekAnimationSetsTheClipTimeAndPlaysIt()
	{
		StandIn.Reset();
		SeekAnimation seek = new GameObject("seek").AddComponent<SeekAnimation>();
		Animation animation = seek.gameObject.AddComponent<Animation>();
		animation["walk"].length = 2f;
		Prefab.Set(seek, "_animation", animation);
		Prefab.Set(seek, "_clipName", "walk");

		Assert.True(seek.Seek(0.5f));
		Assert.Equal(0.5f, animation["walk"].time);
		Assert.True(animation.isPlaying);
		// 3 s is past the clip's 2 s length, so Seek returns false and the time is expected at the
		// length, 2.
		Assert.False(seek.Seek(3f));
		Assert.Equal(2f, animation["walk"].time);
	}

	[Fact]
	public void AnimationNextDelayStarterPlaysEachAnimationAfterTheLastOnesDelay()
	{
		StandIn.Reset();
		AnimationNextDelayStarter starter = Prefab.Inactive<AnimationNextDelayStarter>("starter");
		Animation first = new GameObject("first").AddComponent<Animation>();
		Animation second = new GameObject("second").AddComponent<Animation>();
		// At 5 s, both clips outlast the test, so only the starter's delays decide when each
		// starts.
		first["in"].length = 5f;
		second["loop"].length = 5f;
		Prefab.Set(starter, "_paramList", new[]
		{
			new AnimationNextDelayStarter.Param { animation = first, nextDelay = 0.2f },
			new AnimationNextDelayStarter.Param { animation = second, nextDelay = 0.3f },
		});
		Prefab.Set(starter, "_loop", true);
		starter.gameObject.SetActive(true);

		Assert.True(first.isPlaying);
		Assert.True(StandIn.RunUntil(() => second.isPlaying, 10));
		// 0.2 s after the start, at 30 frames a second, is frame 6.
		Assert.InRange(Time.frameCount, 6, 7);
		// first is still inside its 5 s clip, so it is stopped to let its restart show as
		// isPlaying turning true again.
		first.Stop();
		Assert.True(StandIn.RunUntil(() => first.isPlaying, 15));
		// With _loop set, first starts again after second's 0.3 s delay: 0.2 + 0.3 = 0.5 s, which
		// is frame 15.
		Assert.InRange(Time.frameCount, 15, 16);

		second.Stop();
		starter.gameObject.SetActive(false);
		// second was stopped, and with the starter inactive it is expected to stay stopped for 30
		// frames.
		Assert.False(StandIn.RunUntil(() => second.isPlaying, 30));
	}

	[Fact]
	public void ReflectObjectFlipsItsScaleInTurn()
	{
		StandIn.Reset();
		ReflectObject reflect = new GameObject("reflect").AddComponent<ReflectObject>();
		Prefab.Set(reflect, "_duration", 0.1f);

		Assert.True(StandIn.RunUntil(() => reflect.transform.localScale.x == 1f && reflect.transform.localScale.y == 1f, 1));
		// The stub's Vector3 == allows a difference of up to 1e-5, so small float error in the
		// flipped scale still matches.
		Assert.True(StandIn.RunUntil(() => reflect.transform.localScale == new Vector3(-1f, 1f, 1f), 10));
		Assert.True(StandIn.RunUntil(() => reflect.transform.localScale == new Vector3(-1f, -1f, 1f), 10));
		Assert.True(StandIn.RunUntil(() => reflect.transform.localScale == new Vector3(1f, -1f, 1f), 10));
	}

	[Fact]
	public void TransitionLoadingAnimationRunsBothGroundsAThirdApart()
	{
		StandIn.Reset();
		TransitionLoadingAnimation anim = StandIn.LoadFirstLevel("TransitionLoadingAnimation").GetComponent<TransitionLoadingAnimation>();
		UISprite left = Prefab.Child(anim, "_groundLeft").GetComponent<UISprite>();
		UISprite right = Prefab.Child(anim, "_groundRight").GetComponent<UISprite>();

		// Three frames are 0.1 s, which is 2.4 sprite frames at 24 a second, so the left ground
		// shows index 2. The right ground runs two of six frames ahead, a third of the cycle, and
		// shows 4.
		StandIn.RunUntil(() => false, 3);
		Assert.Equal("transition_ground_2", left.spriteName);
		Assert.Equal("transition_ground_4", right.spriteName);
		StandIn.RunUntil(() => false, 3);
		Assert.Equal("transition_ground_4", left.spriteName);
		// Six frames are 4.8 sprite frames, so left shows 4; right is two ahead, which wraps from
		// 6 to 0.
		Assert.Equal("transition_ground_0", right.spriteName);
		// Six frames at 24 per second: a quarter second per cycle.
		StandIn.RunUntil(() => false, 2);
		// Eight frames are 6.4 sprite frames, which wraps past the sixth to index 0.
		Assert.Equal("transition_ground_0", left.spriteName);
	}

	[Fact]
	public void SliderPosFixShiftsTheForegroundBelowItsThreshold()
	{
		StandIn.Reset();
		SliderPosFix fix = Prefab.Inactive<SliderPosFix>("fix");
		UISlider slider = fix.gameObject.AddComponent<UISlider>();
		slider.foregroundWidget = new GameObject("fg").AddComponent<UISprite>();
		slider.foregroundWidget.transform.localPosition = new Vector3(10f, 5f, 0f);
		Prefab.Set(fix, "_slider", slider);
		fix.deltaX = 8f;
		fix.startFixFrom = 0.2f;
		fix.gameObject.SetActive(true);

		slider.value = 0.05f;
		StandIn.Step();
		// The expected x of 4 is 10 less 6, and 6 matches deltaX 8 scaled by (0.2 − 0.05) / 0.2 =
		// 0.75; y stays at 5.
		Assert.Equal(new Vector3(4f, 5f, 0f), slider.foregroundWidget.transform.localPosition);
		slider.value = 0.5f;
		StandIn.Step();
		// Above the threshold, x is expected back at 10, so the shift does not accumulate across
		// frames.
		Assert.Equal(new Vector3(10f, 5f, 0f), slider.foregroundWidget.transform.localPosition);
	}

	[Fact]
	public void AnimationSequenceControllerReportsTheEndOfItsFluxSequenceAndResumesWherePaused()
	{
		StandIn.Reset();
		AnimationSequenceController controller = new GameObject("controller").AddComponent<AnimationSequenceController>();
		AnimationSequence sequence = new GameObject("sequence").AddComponent<AnimationSequence>();
		sequence.sequence = sequence.gameObject.AddComponent<Flux.FSequence>();
		sequence.sequence.Length = 60;
		// The sequence goes straight into the private field with no clone, so the test reads the
		// same Flux sequence the controller plays.
		Prefab.Set(controller, "_sequence", sequence);
		int completed = 0;
		controller.onPlayComplete = () => completed++;

		// 60 frames of the sequence at its 60 per second: one second.
		Assert.True(controller.PlaySequence());
		StandIn.RunUntil(() => false, 12);
		controller.Pause();
		int paused = sequence.sequence.GetCurrentFrame();
		StandIn.RunUntil(() => false, 30);
		Assert.Equal(0, completed);
		Assert.Equal(paused, sequence.sequence.GetCurrentFrame());

		controller.Resume();
		Assert.True(StandIn.RunUntil(() => completed == 1, 30));
		// 12 frames before the pause plus 30 while paused make 42. The remaining 18 of the
		// 30-frame second then follow, give or take one.
		Assert.InRange(Time.frameCount, 42 + 17, 42 + 19);
		Assert.False(sequence.sequence.IsPlaying);
		StandIn.RunUntil(() => false, 40);
		Assert.Equal(1, completed);
	}

	[Fact]
	public void SpeedScaleAnimationPlaysTheClipAtTheGameSpeedThenCallsBack()
	{
		StandIn.Reset();
		SpeedScaleAnimation kick = Prefab.Inactive<SpeedScaleAnimation>("kick");
		Animation animation = kick.gameObject.AddComponent<Animation>();
		animation["kick"].length = 1f;
		Prefab.Set(kick, "_animation", animation);
		kick.gameObject.SetActive(true);
		bool done = false;
		// timeScale is static, so it is reset in finally; left at 2, it would speed up later
		// tests.
		SpeedScaleAnimation.timeScale = 2f;
		try
		{
			kick.StartCoroutine(kick.CoPlayAnimation(() => done = true, "kick"));
			Assert.True(animation.isPlaying);
			Assert.True(StandIn.RunUntil(() => done, 30));
			// The 1 s clip at speed 2 lasts 0.5 s, about 15 frames.
			Assert.InRange(Time.frameCount, 15, 17);
			Assert.False(animation.isPlaying);
		}
		finally
		{
			SpeedScaleAnimation.timeScale = 1f;
		}
	}
}

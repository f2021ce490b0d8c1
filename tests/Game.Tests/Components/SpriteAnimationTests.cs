/*
 * Builds the sprite animation components as a prefab would: Prefab.Inactive and Prefab.Set put
 * serialized fields in place before the object is activated. Each test then checks which sprite
 * name shows as frames advance. The atlases are filled in shuffled order ('run_02' before
 * 'run_01', 'f2' before 'f0'). This shows that the first frame is chosen by name, not by atlas
 * position. 'other' lacks the prefix and never appears among the frames checked.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

public class SpriteAnimationTests
{
	[Fact]
	public void SpriteAnimationObjectPlaysItsFramesOnceThenHides()
	{
		StandIn.Reset();
		SpriteAnimationObject anim = Prefab.Inactive<SpriteAnimationObject>("anim");
		UISprite sprite = Prefab.Sprite(anim.gameObject, "run_02", "run_01", "other", "run_03");
		Prefab.Set(anim, "_sprite", sprite);
		Prefab.Set(anim, "_prefix", "run_");
		Prefab.Set(anim, "_fps", 10);
		Prefab.Set(anim, "_autoPlay", true);
		Prefab.Set(anim, "_hide", true);
		// Activation comes last, so the prefix, frame rate, auto play and hide flags are already
		// set when the component starts.
		anim.gameObject.SetActive(true);

		// This is checked before any step: the first frame shows as soon as the object is
		// activated.
		Assert.Equal("run_01", sprite.spriteName);
		Assert.True(sprite.enabled);
		Assert.True(StandIn.RunUntil(() => sprite.spriteName == "run_02", 10));
		// At 10 fps a frame lasts 0.1 s, which is about three steps.
		Assert.InRange(Time.frameCount, 3, 4);
		Assert.True(StandIn.RunUntil(() => sprite.spriteName == "run_03", 10));
		Assert.True(StandIn.RunUntil(() => !sprite.enabled, 10));
		// Ten more frames pass with nothing to wait for. The sprite stays on run_03, so the
		// animation played once and did not loop.
		StandIn.RunUntil(() => false, 10);
		Assert.Equal("run_03", sprite.spriteName);
	}

	[Fact]
	public void SpriteTimeSpanAnimationShowsEachFrameForItsTime()
	{
		StandIn.Reset();
		SpriteTimeSpanAnimation anim = Prefab.Inactive<SpriteTimeSpanAnimation>("anim");
		UISprite sprite = Prefab.Sprite(anim.gameObject, "a", "b");
		// FrameData is a non-public nested type, so the array and its entries are built through
		// reflection.
		Type frameType = typeof(SpriteTimeSpanAnimation).GetNestedType("FrameData", BindingFlags.NonPublic);
		Array frames = Array.CreateInstance(frameType, 2);
		frames.SetValue(Frame(frameType, "a", 0.2f), 0);
		frames.SetValue(Frame(frameType, "b", 0.3f), 1);
		Prefab.Set(anim, "frames", frames);
		anim.gameObject.SetActive(true);

		// Six steps is about 0.2 s, the end of frame a's time, and a still shows.
		StandIn.RunUntil(() => false, 6);
		Assert.Equal("a", sprite.spriteName);
		// Eleven steps is about 0.37 s, which falls inside b's 0.3 s after a's 0.2 s.
		StandIn.RunUntil(() => false, 5);
		Assert.Equal("b", sprite.spriteName);
		// 0.5 s in all: at 0.6 s the cycle is back on the first frame.
		StandIn.RunUntil(() => false, 7);
		Assert.Equal("a", sprite.spriteName);
	}

	/// <summary>
	/// The true argument lets Activator reach a non-public constructor. The fields are then filled
	/// by name.
	/// </summary>
	static object Frame(Type type, string name, float time)
	{
		object frame = Activator.CreateInstance(type, true);
		Prefab.Set(frame, "spriteName", name);
		Prefab.Set(frame, "time", time);
		return frame;
	}

	[Fact]
	public void SpriteAnimationRealTimeFollowsTheClock()
	{
		StandIn.Reset();
		SpriteAnimationRealTime anim = Prefab.Inactive<SpriteAnimationRealTime>("anim");
		UISprite sprite = Prefab.Sprite(anim.gameObject, "f2", "f0", "f1");
		Prefab.Set(anim, "_sprite", sprite);
		anim.gameObject.SetActive(true);

		// Each step, the shown name is f followed by frameCount mod 3. For example, frame 4 shows
		// f1, cycling through the three sprites.
		for (int i = 0; i < 5; i++)
		{
			StandIn.Step();
			Assert.Equal("f" + (Time.frameCount % 3), sprite.spriteName);
		}
	}

	[Fact]
	public void SpriteAnimationLoopWithDelayHoldsTheFirstFrameBetweenPasses()
	{
		StandIn.Reset();
		GameObject go = new GameObject("fx");
		go.SetActive(false);
		UISprite sprite = Prefab.Sprite(go, "fx_1", "fx_2", "fx_3");
		SpriteAnimationLoopWithDelay loop = go.AddComponent<SpriteAnimationLoopWithDelay>();
		// Whatever UISpriteAnimation the object carries takes the prefix that picks out the fx_
		// frames.
		go.GetComponent<UISpriteAnimation>().namePrefix = "fx_";
		Prefab.Set(loop, "_delay", 1f);
		loop.framesPerSecond = 10;
		go.SetActive(true);

		// Waits for one pass to end on fx_3 and wrap to fx_1. From there it measures how long fx_1
		// holds before fx_2.
		Assert.True(StandIn.RunUntil(() => sprite.spriteName == "fx_3", 10));
		Assert.True(StandIn.RunUntil(() => sprite.spriteName == "fx_1", 10));
		int held = Time.frameCount;
		Assert.True(StandIn.RunUntil(() => sprite.spriteName == "fx_2", 60));
		// The 1 s delay is about 30 steps, plus the 0.1 s frame time and step rounding, hence 31
		// to 36.
		Assert.InRange(Time.frameCount - held, 31, 36);
	}

	[Fact]
	public void LineEffectObjectKeepsItsLinesHiddenUntilPlayedAndGivesThemItsDepth()
	{
		StandIn.Reset();
		LineEffectObject effect = Prefab.Inactive<LineEffectObject>("lines");
		List<SpriteAnimationObject> lines = new List<SpriteAnimationObject>();
		for (int i = 0; i < 2; i++)
		{
			SpriteAnimationObject line = Prefab.Inactive<SpriteAnimationObject>("line" + i);
			Prefab.Set(line, "_sprite", Prefab.Sprite(line.gameObject, "line_1", "line_2"));
			Prefab.Set(line, "_fps", 10);
			// The lines are parented under the effect and activated before the effect is. Once the
			// effect starts, they are found hidden again.
			line.transform.parent = effect.transform;
			line.gameObject.SetActive(true);
			lines.Add(line);
		}
		Prefab.Set(effect, "_lines", lines.ToArray());
		effect.gameObject.SetActive(true);
		Assert.False(lines[0].gameObject.activeSelf);

		// The depth set before Play shows up on each line's sprite as 7.
		effect.depth = 7;
		effect.Play();
		Assert.True(lines[1].gameObject.activeSelf);
		UISprite sprite = lines[1].GetComponent<UISprite>();
		Assert.Equal(7, sprite.depth);
		Assert.True(sprite.enabled);
		Assert.True(StandIn.RunUntil(() => sprite.spriteName == "line_2", 10));

		// Stop hides the lines again.
		effect.Stop();
		Assert.False(lines[0].gameObject.activeSelf);
	}
}

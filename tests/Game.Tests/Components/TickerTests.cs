using UnityEngine;
using Xunit;

public class TickerTests
{
	[Fact]
	public void TickerLabelScrollsInWaitsAndScrollsOut()
	{
		StandIn.Reset();
		TickerLabel ticker = StandIn.LoadFirstLevel("TickerLabel").GetComponent<TickerLabel>();
		// The clip range's third value is the panel width; with 300 the label starts at 300 and
		// the test traces it to 0 over 30 frames, 10 a frame.
		Prefab.Child(ticker, "_panel").GetComponent<UIPanel>().clipRange = new Vector4(0f, 0f, 300f, 40f);
		Transform root = Prefab.Child(ticker, "_labelRoot");
		ticker.label.width = 100;
		bool done = false;

		ticker.Play(1f, 0.5f, 1f, () => done = true);
		Assert.Equal(300f, root.localPosition.x);
		StandIn.RunUntil(() => false, 15);
		Assert.Equal(150f, root.localPosition.x, 1);
		StandIn.RunUntil(() => false, 15 + 15);
		Assert.Equal(0f, root.localPosition.x, 3);

		// A label narrower than the panel leaves by its width plus 50.
		Assert.True(StandIn.RunUntil(() => done, 40));
		Assert.Equal(-150f, root.localPosition.x, 3);
		Assert.False(ticker.isPlaying);
	}

	[Fact]
	public void TickerLabelFormatFinishesThePlayAndPutsTheLabelBack()
	{
		StandIn.Reset();
		TickerLabel ticker = StandIn.LoadFirstLevel("TickerLabel").GetComponent<TickerLabel>();
		Prefab.Child(ticker, "_panel").GetComponent<UIPanel>().clipRange = new Vector4(0f, 0f, 300f, 40f);
		bool done = false;
		ticker.Play(1f, 0.5f, 1f, () => done = true);
		// One frame puts the play under way, so Format interrupts a running play rather than an
		// idle one.
		StandIn.Step();

		ticker.Format();
		Assert.True(done);
		Assert.False(ticker.isPlaying);
		Assert.Equal(300f, Prefab.Child(ticker, "_labelRoot").localPosition.x);
	}

	[Fact]
	public void TickerObjectScrollsItsSpriteAndWrapsAtTheSpriteWidth()
	{
		StandIn.Reset();
		TickerObject ticker = Prefab.Inactive<TickerObject>("ticker");
		UISprite sprite = Prefab.Sprite(new GameObject("sprite"), "band");
		sprite.spriteName = "band";
		sprite.transform.parent = ticker.transform;
		Prefab.Set(ticker, "sprite", sprite);
		// The sprite is 10 wide, so moving -6 per 30 frames gives -6, then -12, which wraps by 10
		// to -2.
		Prefab.Set(ticker, "scroll", -6);
		ticker.gameObject.SetActive(true);

		StandIn.RunUntil(() => false, 30);
		Assert.Equal(-6f, sprite.transform.localPosition.x, 3);
		StandIn.RunUntil(() => false, 30);
		Assert.Equal(-2f, sprite.transform.localPosition.x, 3);
	}

	[Fact]
	public void LoopSlideObjectSlidesFromItsRestPositionAndLoops()
	{
		StandIn.Reset();
		LoopSlideObject slide = Prefab.Inactive<LoopSlideObject>("strip");
		slide.transform.localPosition = new Vector3(5f, 2f, 0f);
		slide.move = 30f;
		slide.loopLength = 50f;
		// The private _autoPlay field is set while the object is inactive, so it holds before
		// Awake when the object is activated.
		Prefab.Set(slide, "_autoPlay", true);
		slide.gameObject.SetActive(true);

		StandIn.Step();
		Assert.Equal(new Vector3(6f, 2f, 0f), slide.transform.localPosition);
		StandIn.RunUntil(() => false, 59);
		// It moves 1 a frame: 5 plus 60 frames is 65, and a loop length of 50 brings it back to
		// 15.
		Assert.Equal(15f, slide.transform.localPosition.x, 3);
		slide.Stop();
		// After Stop a further frame leaves the position where it was.
		StandIn.Step();
		Assert.Equal(15f, slide.transform.localPosition.x, 3);
	}

	[Fact]
	public void LoopTickerRunsTheMessageAcrossThePanelAndStartsAgainAfterItsWait()
	{
		StandIn.Reset();
		LoopTicker ticker = StandIn.LoadFirstLevel("LoopTicker").GetComponent<LoopTicker>();
		Prefab.Child(ticker, "_panel").GetComponent<UIPanel>().clipRange = new Vector4(0f, 0f, 200f, 40f);
		UILabel label = Prefab.Child(ticker, "_label").GetComponent<UILabel>();
		label.width = 50;
		ticker.direction = LoopTicker.Direction.Left;
		ticker.speed = 300f;
		ticker.loopEndWaitDuration = 0.5f;

		ticker.Play("Transfer news");
		Assert.Equal("Transfer news", label.text);
		Assert.Equal(UIWidget.Pivot.Left, label.pivot);
		// With a 200-wide panel and a left pivot, the label starts at the right edge, 100, and
		// moves 10 a frame at speed 300.
		Assert.Equal(100f, label.transform.localPosition.x);
		StandIn.Step();
		Assert.Equal(90f, label.transform.localPosition.x, 3);

		// Out once its right end passes the panel's left edge, at x -150.
		Assert.True(StandIn.RunUntil(() => label.transform.localPosition.x <= -150f, 30));
		// From 100 to -150 is 250, or 25 frames at 10 each, counted after the first frame already
		// stepped.
		Assert.InRange(Time.frameCount, 25, 26);
		StandIn.RunUntil(() => false, 10);
		Assert.Equal(-150f, label.transform.localPosition.x, 3);
		// It holds at -150 for the 0.5 wait, then jumps back to its start at 100.
		Assert.True(StandIn.RunUntil(() => label.transform.localPosition.x == 100f, 10));

		// Up enters from below the panel, down from above it.
		ticker.direction = LoopTicker.Direction.Up;
		ticker.Play();
		// The offsets of 20 are half the clip height of 40.
		Assert.Equal(-20f, label.transform.localPosition.y);
		ticker.direction = LoopTicker.Direction.Down;
		ticker.Play();
		Assert.Equal(20f, label.transform.localPosition.y);
	}
}

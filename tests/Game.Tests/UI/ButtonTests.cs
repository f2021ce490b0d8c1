/*
 * Drives a DefaultButton and a ContentsDialog with simulated taps and checks the callback counts,
 * colours and visibility that result. Each test calls StandIn.Reset first, so objects and clock
 * state from one test do not carry into the next. The first test steps the StandIn clock so the
 * button's tap lockout can run out between taps.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class ButtonTests
{
	static void Tap(Component button)
	{
		// SendMessage with DontRequireReceiver calls OnClick on every component of the object and
		// raises no error when none has it, so a tap on an object without a handler passes
		// silently.
		button.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
	}

	[Fact]
	public void ButtonRunsItsCallbackOncePerTapIntervalAndIgnoresTapsWhenDisabled()
	{
		StandIn.Reset();
		DefaultButton button = StandIn.LoadFirstLevel("DefaultButton").GetComponent<DefaultButton>();
		UISprite background = Prefab.Child(button, "_background").GetComponent<UISprite>();
		int clicks = 0;
		// The disabled colour name given here is the one compared with the background once the
		// button is turned off.
		button.SetUp(new DefaultButton.Params(() => clicks++, SeId.Common_001, null, "btn_bg", "btn_bg_disable"));

		Tap(button);
		Assert.Equal(1, clicks);
		// A DefaultButton takes no second tap for 1.5 seconds.
		Tap(button);
		Assert.Equal(1, clicks);
		// Forty-six steps under a condition that is never true only advance time, which is long
		// enough to end the lockout so the next tap counts.
		StandIn.RunUntil(() => false, 46);
		Tap(button);
		Assert.Equal(2, clicks);

		// The wait is repeated so that the later taps are refused only because the button is
		// disabled, not because of the lockout.
		StandIn.RunUntil(() => false, 46);
		button.isEnabled = false;
		Assert.Equal(ColorSelector.GetColorByName("btn_bg_disable"), background.color);
		Tap(button);
		Assert.Equal(2, clicks);

		button.isEnabled = true;
		// Re-enabling restores plain white, not a colour looked up by name.
		Assert.Equal(Color.white, background.color);
		Tap(button);
		Assert.Equal(3, clicks);
	}

	[Fact]
	public void ResetRestoresTheFirstLookAndDropsTheCallback()
	{
		StandIn.Reset();
		DefaultButton button = Prefab.Inactive<DefaultButton>("button");
		UILabel label = button.gameObject.AddComponent<UILabel>();
		label.text = "OK";
		Prefab.Set(button, "_labelText", label);
		// The label already reads "OK" when the object is activated, so that is the text Reset
		// brings back below.
		button.gameObject.SetActive(true);
		int clicks = 0;
		button.SetUp(new DefaultButton.Params(() => clicks++, labelText: "Send", labelColorName: "txt_002"));
		Assert.Equal("Send", label.text);
		Assert.Equal(ColorSelector.GetColorByName("txt_002"), label.color);

		// After Reset a tap reaches no callback, so the click count stays at zero.
		button.Reset();
		Tap(button);
		Assert.Equal(0, clicks);
		// The text it had when it woke.
		Assert.Equal("OK", label.text);
		button.isEnabled = true;
		// Once the button is enabled again, the label colour is the one named "default", not the
		// "txt_002" given to SetUp.
		Assert.Equal(ColorSelector.GetColorByName("default"), label.color);
	}

	[Fact]
	public void DialogShowsItsBodyAndHidesAnEmptyOne()
	{
		StandIn.Reset();
		ContentsDialog dialog = StandIn.LoadFirstLevel("ContentsDialog").GetComponent<ContentsDialog>();
		UILabel body = Prefab.Child(dialog, "bodyLabel").GetComponent<UILabel>();
		UILabel note = Prefab.Child(dialog, "noteLabel").GetComponent<UILabel>();
		Button ok = StandIn.LoadFirstLevel("Button").GetComponent<Button>();
		Button cancel = StandIn.LoadFirstLevel("Button").GetComponent<Button>();
		Prefab.Set(dialog, "buttons", new List<Button> { ok, cancel });
		Transform contents = new GameObject("contents").transform;
		bool closed = false;

		// Only one button param is passed for two buttons, so the first button is labelled and
		// wired and the spare is hidden. The contents transform is moved under the dialog's
		// _container.
		dialog.SetUp("Title", "Body text", new List<Button.ButtonParams> { new Button.ButtonParams("Close", () => closed = true) }, null, contents);
		Assert.True(body.gameObject.activeSelf);
		Assert.Equal("Body text", body.text);
		Assert.False(note.gameObject.activeSelf);
		Assert.Same(Prefab.Child(dialog, "_container"), contents.parent);
		Assert.True(ok.gameObject.activeSelf);
		Assert.False(cancel.gameObject.activeSelf);
		Assert.Equal("Close", Prefab.Child(ok, "_labelText").GetComponent<UILabel>().text);
		Tap(ok);
		Assert.True(closed);

		// An empty body hides the body label, a note shows the note label, and a null button list
		// hides the button that was shown before.
		dialog.SetUp("Title", "", null, "A note");
		Assert.False(body.gameObject.activeSelf);
		Assert.True(note.gameObject.activeSelf);
		Assert.False(ok.gameObject.activeSelf);
	}
}

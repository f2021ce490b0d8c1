/*
 * Checks SpacingLabel, which sets a UILabel's letter spacing and the transform's scale according
 * to the text and widths, and ColorSupporter, which converts between a colour and a hex code and
 * applies it to a UISprite.
 */
using UnityEngine;
using Xunit;

public class LabelTests
{
	[Fact]
	public void SpacingLabelSpreadsShortTextAndSqueezesWideText()
	{
		StandIn.Reset();
		GameObject go = new GameObject("label");
		go.SetActive(false);
		UILabel label = go.AddComponent<UILabel>();
		label.fontSize = 20;
		label.width = 80;
		SpacingLabel spacing = go.AddComponent<SpacingLabel>();
		Prefab.Set(spacing, "_scale", new Vector2(200f, 0f));
		go.SetActive(true);

		spacing.text = "ABCD";
		Assert.Equal(Vector3.one, go.transform.localScale);
		// Four letters in an 80-wide label at font size 20 spread to a spacing of 40 at full
		// scale.
		Assert.Equal(40, label.spacingX);

		label.width = 400;
		spacing.text = "WXYZ";
		// Widening the label to 400 halves the x scale and raises the spacing to 53.
		Assert.Equal(new Vector3(0.5f, 1f, 1f), go.transform.localScale);
		Assert.Equal(53, label.spacingX);
	}

	[Fact]
	public void ColorSupporterKeepsAlphaInItsCodeAndPadsAShortCode()
	{
		StandIn.Reset();
		GameObject go = new GameObject("tinted");
		UISprite sprite = go.AddComponent<UISprite>();
		ColorSupporter supporter = go.AddComponent<ColorSupporter>();

		supporter.color = new Color32(255, 0, 0, 128);
		// The code keeps alpha 128 as well as the red, so reading it back after the colour is
		// overwritten restores half-transparent red.
		supporter.SetColorToCode();
		supporter.color = Color.white;
		supporter.SetCodeToColor();
		supporter.SetUISpriteColor();
		Assert.Equal(new Color32(255, 0, 0, 128), (Color32)sprite.color);

		// A six-digit code has no alpha part, so the colour comes back fully opaque.
		Prefab.Set(supporter, "_colorCode", "00ff00");
		supporter.SetCodeToColor();
		Assert.Equal(new Color32(0, 255, 0, 255), (Color32)supporter.color);
	}
}

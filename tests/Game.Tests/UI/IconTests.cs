/*
 * Checks icon components. ItemIconWithAmount and PracticeRecoveryPhysicalItem show an item with a
 * NumberImage amount, ItemIcon assigns draw depths to its layers, and FacilityIcon holds back its
 * redraw. Have writes the amount the user holds into MyUserData.Instance before an icon is set,
 * and Digits lists the sprite name used for each digit. Some results appear only after
 * StandIn.Step ends the frame.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using UnityEngine;
using Xunit;

public class IconTests
{
	static void Have(int itemId, int amount)
	{
		// Because this adds or updates, calling it again for the same id replaces the held amount,
		// which the second half of the first test relies on.
		MyUserData.Instance.AddOrUpdateUserItem(new UserItemLargeData { itemId = itemId, havingAmount = amount });
	}

	static List<string> Digits(NumberImage image)
	{
		var names = new List<string>();
		// Inactive digit sprites are included, so the list holds every sprite still attached to
		// the image.
		foreach (UISprite s in image.GetComponentsInChildren<UISprite>(true)) names.Add(s.spriteName);
		return names;
	}

	[Fact]
	public void ItemIconShowsTheItemAndHowManyTheUserHas()
	{
		StandIn.Reset();
		ItemIconWithAmount icon = StandIn.LoadFirstLevel("ItemIconWithAmount").GetComponent<ItemIconWithAmount>();
		UISprite sprite = Prefab.Child(icon, "_iconSprite").GetComponent<UISprite>();
		NumberImage amount = Prefab.Child(icon, "_amount").GetComponent<NumberImage>();
		Have(9101, 12);

		icon.SetItemId(9101);
		Assert.Equal("item_icon_9101", sprite.spriteName);
		Assert.Equal("12", amount.text);
		// Amount 12 gets one sprite per digit, in order: number_1, then number_2.
		Assert.Equal(new[] { "number_1", "number_2" }, Digits(amount));

		// Fewer digits reuse the first sprites and drop the rest at the frame's end.
		Have(9101, 3);
		icon.SetItemId(9101);
		// The step lets the second digit sprite be dropped at the end of the frame before the list
		// is read.
		StandIn.Step();
		Assert.Equal(new[] { "number_3" }, Digits(amount));
	}

	[Fact]
	public void RecoveryItemWithNoneLeftIsMaskedAndCannotBeChosen()
	{
		StandIn.Reset();
		PracticeRecoveryPhysicalItem item = StandIn.LoadFirstLevel("PracticeRecoveryPhysicalItem").GetComponent<PracticeRecoveryPhysicalItem>();
		GameObject mask = Prefab.Child(item, "_blackMask").gameObject;
		NumberImage amount = Prefab.Child(item, "_havingAmount").GetComponent<NumberImage>();
		var chosen = new List<int>();

		// With zero held, the mask shows and a tap adds nothing. When the item is chosen, the
		// first argument, 2, is the value passed to the callback.
		item.Setup(2, 9102, 0, i => chosen.Add(i));
		Assert.True(mask.activeSelf);
		Assert.Equal("0", amount.text);
		item.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		Assert.Empty(chosen);

		item.Setup(2, 9102, 4, i => chosen.Add(i));
		Assert.False(mask.activeSelf);
		item.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		Assert.Equal(new[] { 2 }, chosen);
	}

	[Fact]
	public void ItemIconDrawsItsLayersUpwardFromTheGivenDepth()
	{
		StandIn.Reset();
		ItemIcon icon = StandIn.LoadFirstLevel("ItemIcon").GetComponent<ItemIcon>();

		// The four layers starting at depth 10 take 10 to 13, and the returned value is the next
		// free depth, 14.
		Assert.Equal(14, icon.UpdateDepth(10));
		Assert.Equal(10, Prefab.Child(icon, "_lineBackground").GetComponent<UISprite>().depth);
		Assert.Equal(11, Prefab.Child(icon, "_colorBackground").GetComponent<UISprite>().depth);
		Assert.Equal(12, Prefab.Child(icon, "_iconSprite").GetComponent<UISprite>().depth);
		Assert.Equal(13, Prefab.Child(icon, "_extensionCountLabel").GetComponent<UILabel>().depth);
	}

	[Fact]
	public void FacilityIconRedrawsOnceAtTheEndOfTheFrame()
	{
		StandIn.Reset();
		FacilityIcon icon = StandIn.LoadFirstLevel("FacilityIcon").GetComponent<FacilityIcon>();
		UISprite sprite = Prefab.Child(icon, "_iconSprite").GetComponent<UISprite>();

		icon.depth = 30;
		icon.imageNumber = 0;
		Assert.Equal("", sprite.spriteName ?? "");
		// Setting the depth and image number changes nothing at first. Both are applied at the end
		// of the frame: image 0 gives facility_icon_00 and depth 30.
		StandIn.Step();
		Assert.Equal("facility_icon_00", sprite.spriteName);
		Assert.Equal(30, sprite.depth);
	}
}

/*
 * Fills a GiftBoxListItem from gift JSON and checks its icon sprite, title, explanation and expiry
 * labels. Master data holds one item, and the shipped language is loaded so the coin name and the
 * expiry format can be looked up.
 */
using System;
using Beltelio.Util;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;
using UnityEngine;
using Xunit;

public class GiftBoxListItemTests
{
	/// <summary>
	/// Takes the first ItemIcon, inactive ones included, so every call reads the one icon the row
	/// reuses on each SetUp.
	/// </summary>
	private static string Show(GiftBoxListItem row, string gift)
	{
		row.SetUp(new ListItemParam(JsonConvert.DeserializeObject<UserGiftDetailData>(gift)));
		var icon = row.GetComponentsInChildren<ItemIcon>(true)[0];
		return Prefab.Child(icon, "_iconSprite").GetComponent<UISprite>().spriteName;
	}

	[Fact]
	public void AGiftShowsWhatItHandsOutWithItsAmountAndExpiry()
	{
		StandIn.Reset();
		using var language = new ShippedLanguage();
		MasterDataManager.SetClientData(JsonConvert.DeserializeObject<ClientDataJsonResponse>(@"{""items"": [{""id"": 10, ""name"": ""Ball""}]}"));
		GiftBoxListItem row = StandIn.LoadFirstLevel("GiftBoxListItem").GetComponent<GiftBoxListItem>();

		// Product type 1 looks the item up by its master-data id, so number 10 gives both the icon
		// name and the item name, followed by the amount.
		Assert.Equal("item_icon_10", Show(row, @"{""product_type"": 1, ""product_number"": 10, ""amount"": 3, ""explanation"": ""Welcome"", ""expired_at"": ""2026-12-31 15:00""}"));
		Assert.Equal("Ball x3", Prefab.Child(row, "_titleLabel").GetComponent<UILabel>().text);
		Assert.Equal("Welcome", Prefab.Child(row, "_explanationLabel").GetComponent<UILabel>().text);
		// The expected text is the localized limit format filled with the expiry time, formatted
		// down to the minute.
		Assert.Equal(string.Format(Localization.instance.Get("gift_box_list_item_can_receive_limit_format"),
			DateTimeUtil.ConvertWithToString(new DateTime(2026, 12, 31, 15, 0, 0), DateTimeUtil.FormatType.YEAR_MONTH_DAY_HOUR_MINUTE)),
			Prefab.Child(row, "_limitDateLabel").GetComponent<UILabel>().text);

		// Coins are named in the language file; the row keeps its one icon.
		Assert.Equal("coin_icon_1", Show(row, @"{""product_type"": 3, ""amount"": 500}"));
		Assert.Equal("Coins x500", Prefab.Child(row, "_titleLabel").GetComponent<UILabel>().text);
		Assert.Single(row.GetComponentsInChildren<ItemIcon>(true));
	}
}

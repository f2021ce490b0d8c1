/*
 * Checks that shop sales and purchases write the server's coin, gold and item amounts into
 * MyUserData. It also checks that a bought shop entry works out its gold price and request limits
 * from those values and the client constant set in the test.
 */
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// Selling and buying through the shop: the server's balances and the item's amount reach
/// MyUserData, and the bought entry prices and limits itself from them.
/// </summary>
public class ShopSaleTests : ServiceTest
{
	[Fact]
	public void ItemSaleTakesTheServersCoinAndTheItemsRemainingAmount()
	{
		Start();
		MyUserData.Instance.coin = 1000;
		// The sale of 3 takes this item from 5 down to the 2 checked below, while coin goes from
		// 1000 to the reply's 1250.
		MyUserData.Instance.AddOrUpdateUserItem(new UserItemLargeData { id = 4001, itemId = 40, havingAmount = 5 });
		int? havingInCallback = null;

		ShopServiceGenerated.New().ItemSale(4001, 3, (afterCoin, amount, havingAmount, item, overflowMessage) => havingInCallback = havingAmount, metadata => Assert.Fail(metadata.error.message));
		Wait(() => havingInCallback != null);

		Assert.Equal(2, havingInCallback);
		Assert.Equal(1250, MyUserData.Instance.coin);
		Assert.Equal(2, MyUserData.Instance.GetItemHavingAmount(40));
		Assert.Equal(new Dictionary<string, string> { { "user_item_id", "4001" }, { "amount", "3" } }, Sent("POST", "shop/item_sale"));
	}

	[Fact]
	public void ItemPurchasePricesTheEntryInGoldAndLimitsItByHeldAmountAndGold()
	{
		Start();
		// The limit is set after Start because Start clears the client data first.
		MasterDataManager.SetClientData(new ClientDataJsonResponse { constant = new ConstData { itemHavingAmountLimit = 20 } });
		MyUserData.Instance.coin = 1000;
		ShopItemDataEntity shopItem = null;

		ShopServiceGenerated.New().ItemPurchase(9, 1, (requestAmount, afterAmount, entry, items) => shopItem = entry, metadata => Assert.Fail(metadata.error.message));
		Wait(() => shopItem != null);

		Assert.Equal(70, MyUserData.Instance.gold);
		Assert.Equal(8, MyUserData.Instance.GetItemHavingAmount(40));
		Assert.True(shopItem.IsGold());
		Assert.Equal(20, shopItem.GetPrice());
		// The held 70 gold at 20 each covers at most 3, which is 70 / 20 rounded down.
		Assert.Equal(3, shopItem.GetMaxRequestByPrice());
		Assert.Equal(4, shopItem.GetMaxRequestByItemHavingAmountLimit());
	}
}

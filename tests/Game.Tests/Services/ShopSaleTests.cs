using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// Selling through the shop: the server's coin balance and the item's remaining amount reach
/// MyUserData.
/// </summary>
public class ShopSaleTests : ServiceTest
{
	[Fact]
	public void ItemSaleTakesTheServersCoinAndTheItemsRemainingAmount()
	{
		Start();
		MyUserData.Instance.coin = 1000;
		MyUserData.Instance.AddOrUpdateUserItem(new UserItemLargeData { id = 4001, itemId = 40, havingAmount = 5 });
		int? havingInCallback = null;

		ShopServiceGenerated.New().ItemSale(4001, 3, (afterCoin, amount, havingAmount, item, overflowMessage) => havingInCallback = havingAmount, metadata => Assert.Fail(metadata.error.message));
		Wait(() => havingInCallback != null);

		Assert.Equal(2, havingInCallback);
		Assert.Equal(1250, MyUserData.Instance.coin);
		Assert.Equal(2, MyUserData.Instance.GetItemHavingAmount(40));
		Assert.Equal(new Dictionary<string, string> { { "user_item_id", "4001" }, { "amount", "3" } }, Sent("POST", "shop/item_sale"));
	}
}

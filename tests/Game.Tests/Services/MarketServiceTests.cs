/*
 * Checks the market calls. An empty receipt is answered at once without a request, and a receipt
 * the server cannot verify is refused. A verified Google Play purchase resolves its market item
 * from startup data, and the gold information call stores the held gold. In each case gold in
 * MyUserData is checked to change only when a reply says so.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// Store purchases are only forwarded: the server alone validates a receipt, and the stand-in
/// server ships no purchase reply, so a purchase it is sent is refused.
/// </summary>
public class MarketServiceTests : ServiceTest
{
	private const string APPSTORE = "market/purchase_appstore";
	private const string GOOGLEPLAY = "market/purchase_googleplay";

	[Fact]
	public void EmptyReceiptIsIgnoredWithoutACallAndKeepsTheGold()
	{
		Start();
		MyUserData.Instance.gold = 300;
		int? gold = null;
		MarketItemLargeData item = new MarketItemLargeData();

		// No Wait follows, so the callback must run before this call returns. It hands back the
		// current 300 gold and a null item, and CallCount stays at 0.
		MarketServiceGenerated.New().PurchaseAppstore("", "120", (after, overflow, marketItem) => { gold = after; item = marketItem; });

		Assert.Equal(300, gold);
		Assert.Null(item);
		Assert.Equal(0, CallCount);
	}

	[Fact]
	public void ReceiptTheServerCannotVerifyIsRefusedAndGoldStays()
	{
		Start();
		MyUserData.Instance.gold = 300;
		Metadata failure = null;

		// The call must end in the failure handler with isSuccess false, and the gold set above
		// stays at 300.
		MarketServiceGenerated.New().PurchaseAppstore("receipt-data", "120", (after, overflow, marketItem) => Assert.Fail("no purchase expected"), metadata => failure = metadata);
		Wait(() => failure != null);

		Assert.False(failure.isSuccess);
		Assert.Equal(300, MyUserData.Instance.gold);
		Assert.Equal(new Dictionary<string, string> { { "receipt", "receipt-data" }, { "currency_price", "120" } }, Sent("POST", APPSTORE));
	}

	[Fact]
	public void VerifiedPurchaseTakesTheServersGoldAndItsMarketItem()
	{
		StartWith(("root/startup_json", "{\"content\":{\"market_items\":[{\"id\":5,\"name\":\"Gold pack\",\"amount\":100}]}}"),
			(GOOGLEPLAY, "{\"content\":{\"gold\":1200,\"market_item_id\":5}}"));
		bool loaded = false;
		// Startup data has to be loaded first, so the reply's market_item_id 5 can be looked up as
		// the Gold pack entry.
		RootServiceGenerated.New().StartupJson(() => loaded = true);
		Wait(() => loaded);
		MarketItemLargeData item = null;

		MarketServiceGenerated.New().PurchaseGoogleplay("signed", "signature", "120", (after, overflow, marketItem) => item = marketItem);
		Wait(() => item != null);

		Assert.Equal("Gold pack", item.name);
		Assert.Equal(1200, MyUserData.Instance.gold);
		Assert.Equal(new Dictionary<string, string> { { "signed_data", "signed" }, { "signature", "signature" }, { "currency_price", "120" } }, Sent("POST", GOOGLEPLAY));
	}

	[Fact]
	public void GoldInformationTakesTheHeldGoldAndCountsAMissingPartAsZero()
	{
		Start();
		int? paid = null;

		// true goes out as is_verbose 1. The paid part missing from the reply reaches the callback
		// as 0, while the held 1500 is written to MyUserData.
		MarketServiceGenerated.New().GoldInformation(true, (having, free, p) => paid = p);
		Wait(() => paid != null);

		Assert.Equal(0, paid);
		Assert.Equal(1500, MyUserData.Instance.gold);
		Assert.Equal(new Dictionary<string, string> { { "is_verbose", "1" } }, Sent("GET", "market/gold_information"));
	}
}

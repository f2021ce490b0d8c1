/*
 * Checks that a serial code and a gacha draw update MyUserData from the server's reply: granted
 * items, balances, new game items and the tutorial phase. It also checks the overflow flag handed
 * to the callback and the parameters sent.
 */
using System.Collections.Generic;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using Xunit;

/// <summary>
/// What the user gets: serial codes, gacha draws and shop sales update MyUserData from the reply.
/// </summary>
public class ShopServiceTests : ServiceTest
{
	[Fact]
	public void SerialCodeGrantsItsProductsAndTellsOfTheOverflow()
	{
		Start();
		bool? overflow = null;

		CampaignServiceGenerated.New().SerialCampaignUseSerial(3, "SPRING", isOverflow => overflow = isOverflow);
		Wait(() => overflow != null);

		Assert.True(overflow);
		Assert.Equal(1, MyUserData.Instance.GetItemHavingAmount(35));
		Assert.Equal(new Dictionary<string, string> { { "serial_campaign_id", "3" }, { "code", "SPRING" } }, Sent("POST", "campaign/serial_campaign_use_serial"));
	}

	[Fact]
	public void GachaDrawTakesTheServersBalancesItemsAndTutorialPhase()
	{
		Start();
		List<UserGameItemLargeData> drawn = null;

		// The gacha type is cast from its number and goes out as gacha_type 2. Every check that
		// follows reads a value the reply has written into MyUserData.
		GachaServiceGenerated.New().Draw(11, (GachaData.GachaType)2, (items, gifts) => drawn = items);
		Wait(() => drawn != null);

		Assert.Equal(80, MyUserData.Instance.gold);
		Assert.Equal(4, MyUserData.Instance.gachaPoint);
		Assert.Equal(650, MyUserData.Instance.coin);
		Assert.Equal(9, MyUserData.Instance.GetItemHavingAmount(36));
		Assert.NotNull(MyUserData.Instance.GetUserGameItem(7001));
		Assert.Equal(6, MyUserData.Instance.userTutorialPhase.tutorialPhaseId);
		Assert.Equal(new Dictionary<string, string> { { "gacha_id", "11" }, { "gacha_type", "2" } }, Sent("POST", "gacha/draw"));
	}
}

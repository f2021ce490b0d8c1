using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Models.Data;
using Cyvarix.Service;
using UnityEngine;
using Xunit;

/// <summary>
/// The locker: recovery items and the equipped game items.
/// </summary>
public class LockerServiceTests : ServiceTest
{
	/// <summary>
	/// Used both to name the test's own reply file and to find the received call.
	/// </summary>
	private const string CONSUME = "locker/recovery_item_consume";

	[Fact]
	public void RecoveryItemWithoutAnAmountIsConsumedOnceAndUpdatesTheUser()
	{
		Start();
		UserItemLargeData left = null;

		// A null amount goes out as an amount of 1.
		LockerServiceGenerated.New().RecoveryItemConsume(44, null, (user, player, userItem) => left = userItem);
		Wait(() => left != null);

		Assert.Equal(2, MyUserData.Instance.GetItemHavingAmount(44));
		Assert.Equal(28, MyUserData.Instance.physical);
		Assert.Equal(new Dictionary<string, string> { { "item_id", "44" }, { "amount", "1" } }, Sent("POST", CONSUME));
	}

	[Fact]
	public void RefusedRecoveryItemReachesOnFailure()
	{
		// Only this error reply is served, so the call's failure callback receives its message.
		StartWith((CONSUME, "{\"error\":{\"id\":7,\"message\":\"no item\"}}"));
		Metadata failure = null;

		LockerServiceGenerated.New().RecoveryItemConsume(44, 3, (user, player, userItem) => Assert.Fail("no success expected"), metadata => failure = metadata);
		Wait(() => failure != null);

		Assert.Equal("no item", failure.error.message);

		// A call that is never sent has no reply to read: it fails too.
		PlayerPrefs.DeleteKey(PlayerPrefsKey.SESSION);
		failure = null;
		LockerServiceGenerated.New().RecoveryItemConsume(44, 3, (user, player, userItem) => Assert.Fail("no success expected"), metadata => failure = metadata);
		Wait(() => failure != null);
		Assert.Equal("missing parameter session for " + CONSUME, failure.error.message);
	}

	[Fact]
	public void EquipSendsOnlyTheGivenSlotsAndDressesTheAvatarWithTheServersSet()
	{
		Start();
		var worn = new UserGameItemLargeData { id = 7102, isEquipped = true };
		MyUserData.Instance.AddOrUpdateUserGameItems(new List<UserGameItemLargeData> { worn });
		bool equipped = false;

		// The worn item 7102 is unequipped afterwards, so the user's equipped set comes from the
		// reply and not from adding to the local one.
		LockerServiceGenerated.New().GameItemEquip(7101, null, 0, () => equipped = true);
		Wait(() => equipped);

		Assert.False(worn.isEquipped);
		Assert.Equal(7101, Assert.Single(MyUserData.Instance.avatarGameItems).id);
		Assert.Equal(new Dictionary<string, string> { { "uniform_id", "7101" } }, Sent("POST", "locker/game_item_equip"));
	}
}

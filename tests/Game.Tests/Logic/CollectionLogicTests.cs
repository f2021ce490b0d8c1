/*
 * Loads a small master-data set into MasterDataManager and the player's items into
 * MyUserData.Instance, then asks CollectionLogic which collections are complete. Both tests read
 * these shared static stores, so each calls Setup first.
 */
using System;
using System.Collections.Generic;
using Cyvarix.Common;
using Cyvarix.Logic;
using Cyvarix.Models.Data;
using Cyvarix.Models.Data.Response;
using Xunit;

public class CollectionLogicTests
{
	// Two items to gather: 9501 (a collection item) and 9502. Collections 910 and 911 are in an
	// open group; 920 is in a group that opens next year.
	private static void Setup()
	{
		var clientData = new ClientDataJsonResponse();
		clientData.items = new List<ItemData>
		{
			new ItemData { id = 9501, type = ItemBase.ItemType.CollectionItem },
			new ItemData { id = 9502, type = ItemBase.ItemType.CollectionItem },
		};
		clientData.collectionGroups = new List<CollectionGroupData>
		{
			new CollectionGroupData { id = 91 },
			new CollectionGroupData { id = 92, startAt = DateTime.UtcNow.AddYears(1) },
		};
		clientData.collections = new List<CollectionData>
		{
			new CollectionData { id = 910, collectionGroupId = 91 },
			new CollectionData { id = 911, collectionGroupId = 91 },
			new CollectionData { id = 920, collectionGroupId = 92 },
		};
		// Collection 910 needs 2 of 9501 and 1 of 9502. Collection 911 needs 3 of 9501, and 920
		// needs 1 of 9501.
		clientData.collectionItems = new List<CollectionItemData>
		{
			new CollectionItemData { collectionId = 910, itemId = 9501, amount = 2 },
			new CollectionItemData { collectionId = 910, itemId = 9502, amount = 1 },
			new CollectionItemData { collectionId = 911, itemId = 9501, amount = 3 },
			new CollectionItemData { collectionId = 920, itemId = 9501, amount = 1 },
		};
		MasterDataManager.SetClientData(clientData);

		// The player holds 2 of 9501 and 1 of 9502. That is enough for 910 and 920, and one short
		// for 911.
		MyUserData.Instance.AddOrUpdateUserItem(new UserItemLargeData { id = 95001, itemId = 9501, havingAmount = 2 });
		MyUserData.Instance.AddOrUpdateUserItem(new UserItemLargeData { id = 95002, itemId = 9502, havingAmount = 1 });
	}

	[Fact]
	public void ACollectionIsCompleteWhenThePlayerHasEnoughOfEveryItem()
	{
		Setup();

		// For 910, 2 ≥ 2 and 1 ≥ 1. For 911, 2 < 3.
		Assert.True(CollectionLogic.Instance.IsCompleteCollection(MasterDataManager.GetCollectionData(910)));
		Assert.False(CollectionLogic.Instance.IsCompleteCollection(MasterDataManager.GetCollectionData(911)));
	}

	[Fact]
	public void AChangedItemReportsTheOpenCollectionsItCompletes()
	{
		Setup();

		var changed = new List<UserItemLargeData> { new UserItemLargeData { id = 95001, itemId = 9501, havingAmount = 2 } };

		// Only 910 comes back. 911 falls short, and 920's single 9501 is held but its group has
		// not opened.
		Assert.Equal(new List<int> { 910 }, CollectionLogic.Instance.GetCompleteCollectionIdList(changed));
	}
}

using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class ShopItemLargeData : ShopItemLargeDataGenerated, ShopItemDataEntity
	{
		public enum Type
		{
		}

		public int GetId()
		{
			return id;
		}

		/// <summary>
		/// The type of the item or game item sold; the default type when the entry sells neither.
		/// </summary>
		public ItemBase.ItemType GetItemType()
		{
			var master = GetItemMasterData();
			return master != null ? master.type : default(ItemBase.ItemType);
		}

		public ItemData.Category GetCategory()
		{
			var item = GetItem();
			return item != null ? item.category : default(ItemData.Category);
		}

		/// <summary>
		/// The name of the item or game item sold, else of the avatar sold, else "".
		/// </summary>
		public string GetName()
		{
			var master = GetItemMasterData();
			if (master != null)
			{
				return master.name;
			}
			var avatar = avatarId.HasValue ? MasterDataManager.GetAvatar(avatarId.Value) : null;
			return avatar != null ? avatar.name : "";
		}

		/// <summary>
		/// The price in gold when the entry has one, else in coin.
		/// </summary>
		public int GetPrice()
		{
			return IsGold() ? gold : coin;
		}

		public bool IsGold()
		{
			return gold > 0;
		}

		public bool IsMultiItem()
		{
			return false;
		}

		public bool IsGameItem()
		{
			return gameItemId.HasValue;
		}

		public bool HasAvatarId()
		{
			return avatarId.HasValue;
		}

		public int GetAmount()
		{
			return amount;
		}

		public string GetShortExplanation()
		{
			var master = GetItemMasterData();
			return master != null ? master.shortExplanation : "";
		}

		public string GetExplanation()
		{
			var master = GetItemMasterData();
			return master != null ? master.explanation : "";
		}

		/// <summary>
		/// The item or the game item sold, or null when the entry sells neither.
		/// </summary>
		public ItemBase GetItemMasterData()
		{
			if (itemId.HasValue)
			{
				return GetItem();
			}
			return GetGameItem();
		}

		public ItemData GetItem()
		{
			return itemId.HasValue ? MasterDataManager.GetItem(itemId.Value) : null;
		}

		public GameItemData GetGameItem()
		{
			return gameItemId.HasValue ? MasterDataManager.GetGameItem(gameItemId.Value) : null;
		}

		public bool IsEvent()
		{
			return GetItemType() == ItemBase.ItemType.EventItem;
		}

		public int GetSortOrder()
		{
			return sortOrder;
		}

		/// <summary>
		/// How many times the entry can be bought before the held amount of its item passes the
		/// limit; entries that sell no item are not held against it.
		/// </summary>
		public int GetMaxRequestByItemHavingAmountLimit()
		{
			if (!itemId.HasValue)
			{
				return int.MaxValue;
			}
			int room = MasterDataManager.constant.itemHavingAmountLimit - MyUserData.Instance.GetItemHavingAmount(itemId.Value);
			return Math.Max(room, 0) / amount;
		}

		public int GetMaxRequestByPrice()
		{
			return GetMaxRequestByPrice(this);
		}

		/// <summary>
		/// How many times the user's gold (or coin) pays the entry's price; a free entry is not
		/// limited. Shared by single entries and bundles.
		/// </summary>
		internal static int GetMaxRequestByPrice(ShopItemDataEntity shopItem)
		{
			int price = shopItem.GetPrice();
			if (price == 0)
			{
				return int.MaxValue;
			}
			return (shopItem.IsGold() ? MyUserData.Instance.gold : MyUserData.Instance.coin) / price;
		}

		public string GetSortName()
		{
			return GetName();
		}

		public int GetSortPrice()
		{
			return GetPrice();
		}

		public int GetSortAmount()
		{
			return amount;
		}

		public int GetSortShot()
		{
			return 0;
		}

		public int GetSortPass()
		{
			return 0;
		}

		public int GetSortDribble()
		{
			return 0;
		}

		public int GetSortDefense()
		{
			return 0;
		}

		public int GetSortMental()
		{
			return 0;
		}

		public int GetSortStamina()
		{
			return 0;
		}

		public int GetSortGrade()
		{
			return 0;
		}

		public int GetSortExperiencePoint()
		{
			return 0;
		}

		public DateTime GetSortDate()
		{
			return startAt;
		}
	}
}

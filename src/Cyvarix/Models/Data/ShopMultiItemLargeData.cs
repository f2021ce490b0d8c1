using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A bundle entry: it names no single item, so its name, texts, item type and category are
	/// its own and it has no item master data.
	/// </summary>
	[Serializable]
	public class ShopMultiItemLargeData : ShopMultiItemLargeDataGenerated, ShopItemDataEntity
	{
		public int GetId()
		{
			return id;
		}

		public ItemBase.ItemType GetItemType()
		{
			return itemType;
		}

		public ItemData.Category GetCategory()
		{
			return category;
		}

		public string GetName()
		{
			return name;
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
			return true;
		}

		public bool IsGameItem()
		{
			return false;
		}

		public bool HasAvatarId()
		{
			return false;
		}

		public int GetAmount()
		{
			return amount;
		}

		public string GetShortExplanation()
		{
			return shortExplanation;
		}

		public string GetExplanation()
		{
			return explanation;
		}

		public ItemBase GetItemMasterData()
		{
			return null;
		}

		public ItemData GetItem()
		{
			return null;
		}

		public GameItemData GetGameItem()
		{
			return null;
		}

		public bool IsEvent()
		{
			return itemType == ItemBase.ItemType.EventItem;
		}

		public int GetSortOrder()
		{
			return sortOrder;
		}

		/// <summary>
		/// A bundle names no single item whose held amount could pass the limit.
		/// </summary>
		public int GetMaxRequestByItemHavingAmountLimit()
		{
			return int.MaxValue;
		}

		public int GetMaxRequestByPrice()
		{
			return ShopItemLargeData.GetMaxRequestByPrice(this);
		}

		public string GetSortName()
		{
			return name;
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

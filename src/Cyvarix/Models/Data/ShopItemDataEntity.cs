/*
 * Shop entry read through methods instead of properties, covering identity, type and category,
 * name, price, amount, text, linked item records and two request limits; it extends
 * SortItemDataEntity.
 */
namespace Cyvarix.Models.Data
{
    public interface ShopItemDataEntity : SortItemDataEntity
    {
        int GetId();
        ItemBase.ItemType GetItemType();
        ItemData.Category GetCategory();
        string GetName();
        int GetPrice();
        bool IsGold();
        bool IsMultiItem();
        bool IsGameItem();
        bool HasAvatarId();
        int GetAmount();
        string GetShortExplanation();
        string GetExplanation();
        /// <summary>
        /// GetItemMasterData returns the base ItemBase, while GetItem and GetGameItem return
        /// ItemData and GameItemData.
        /// </summary>
        ItemBase GetItemMasterData();
        ItemData GetItem();
        GameItemData GetGameItem();
        bool IsEvent();
        int GetSortOrder();
        int GetMaxRequestByItemHavingAmountLimit();
        int GetMaxRequestByPrice();
    }
}

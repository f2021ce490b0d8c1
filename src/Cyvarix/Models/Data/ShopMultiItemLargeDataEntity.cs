/*
 * Shop multi-item row: int id, sortOrder and term, name and two explanations, shop type, item type
 * and category, coin and gold prices, amount, hasImage and imageNumber; MultiItemLargeDataEntity
 * carries a shopMultiItemId.
 */
using System;

namespace Cyvarix.Models.Data
{
    public interface ShopMultiItemLargeDataEntity : IdentifiableEntity, SortableEntity, TermEntity
    {
        string name { get; set; }
        string shortExplanation { get; set; }
        string explanation { get; set; }
        ShopItemLargeData.Type type { get; set; }
        ItemBase.ItemType itemType { get; set; }
        ItemData.Category category { get; set; }
        int coin { get; set; }
        int gold { get; set; }
        int amount { get; set; }
        bool hasImage { get; set; }
        int imageNumber { get; set; }
    }
}

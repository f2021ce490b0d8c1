/*
 * Shop item row: int id, sortOrder and term, a ShopItemLargeData.Type, coin and gold prices,
 * nullable item, game item, avatar part and avatar ids, amount and hasImage.
 */
using System;

namespace Cyvarix.Models.Data
{
    public interface ShopItemLargeDataEntity : IdentifiableEntity, SortableEntity, TermEntity
    {
        ShopItemLargeData.Type type { get; set; }
        int coin { get; set; }
        int gold { get; set; }
        int? itemId { get; set; }
        int? gameItemId { get; set; }
        int? avatarPartId { get; set; }
        int? avatarId { get; set; }
        int amount { get; set; }
        bool hasImage { get; set; }
    }
}

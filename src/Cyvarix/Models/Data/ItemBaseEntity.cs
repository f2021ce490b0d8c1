/*
 * Common item fields: int id, name, an ItemBase.ItemType, a short and a long explanation, a
 * DateTime expiredAt and saleCoin.
 */
using System;

namespace Cyvarix.Models.Data
{
    public interface ItemBaseEntity : IdentifiableEntity
    {
        string name { get; set; }
        ItemBase.ItemType type { get; set; }
        string shortExplanation { get; set; }
        string explanation { get; set; }
        DateTime expiredAt { get; set; }
        int saleCoin { get; set; }
    }
}

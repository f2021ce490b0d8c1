/*
 * Smallest wishlist entry: an id and an item id.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserCollectionWishlistMinimumDataEntity :
      IdentifiableLongEntity
    {
        int itemId { set; get; }
    }
}

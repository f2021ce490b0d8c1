/*
 * Wishlist entry adding an expiry time to the minimum entry's item id.
 */
using UnityEngine;
using System;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserCollectionWishlistLargeDataEntity :
      DateModifiedAuditEntity,
      IdentifiableLongEntity,
      UserCollectionWishlistMinimumDataEntity
    {
        DateTime expiredAt { set; get; }
    }
}

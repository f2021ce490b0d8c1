/*
 * Detailed wishlist entry: the large entry's fields plus player and team data, topping the
 * minimum-to-large chain.
 */
using UnityEngine;
using Cyvarix.Models;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data
{
    public interface UserCollectionWishlistDetailDataEntity :
      DateModifiedAuditEntity,
      IdentifiableLongEntity,
      UserCollectionWishlistLargeDataEntity,
      UserCollectionWishlistMinimumDataEntity
    {
        AppealPlayerData player { set; get; }
        TeamMinimumData team { set; get; }
    }
}

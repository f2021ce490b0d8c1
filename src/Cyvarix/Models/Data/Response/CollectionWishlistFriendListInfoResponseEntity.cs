/*
 * Paged list of wishlist entries with their user info, plus a flag for any unread wishlist.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface CollectionWishlistFriendListInfoResponseEntity :
      WithPageEntity
    {
        List<UserCollectionWishlistDetailData> userCollectionWishlistsWithUserInfo { get; set;}
        bool isExistUnreadCollectionWishlist { get; set; }
    }
}

/*
 * Unpaged list of wishlist entries plus an unread flag, unlike the friend variant, which is paged.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface CollectionWishlistListInfoResponseEntity
    {
        List<UserCollectionWishlistLargeData> userCollectionWishlists { get; set;}
        bool isExistUnreadCollectionWishlist { get; set; }
    }
}

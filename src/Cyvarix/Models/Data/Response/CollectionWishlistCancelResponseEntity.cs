/*
 * Wishlist cancel response: the affected wishlist entry.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface CollectionWishlistCancelResponseEntity
    {
        UserCollectionWishlistLargeData userCollectionWishlist { get; set;}
    }
}

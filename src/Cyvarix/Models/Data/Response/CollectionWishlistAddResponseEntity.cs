/*
 * Wishlist add response: the resulting wishlist entry.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface CollectionWishlistAddResponseEntity
    {
        UserCollectionWishlistLargeData userCollectionWishlist { get; set;}
    }
}

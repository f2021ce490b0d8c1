/*
 * Wishlist grant response: the user item record and a keepItem flag.
 */
using UnityEngine;

namespace Cyvarix.Models.Data.Response
{
    public interface CollectionWishlistGrantResponseEntity
    {
        UserItemLargeData userItem { get; set; }
        bool keepItem { get; set;}
    }
}

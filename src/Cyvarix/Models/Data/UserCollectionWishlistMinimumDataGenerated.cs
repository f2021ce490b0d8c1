/*
 * Abstract base for the minimal wishlist record, made of a long id and an int item id read from
 * the id and item_id keys.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class UserCollectionWishlistMinimumDataGenerated
 : AbstractEntity
, IdentifiableLongEntity
, UserCollectionWishlistMinimumDataEntity
{
    private long _id;
    /// <summary>
    /// id is a long, unlike the int item id, so ids above 2,147,483,647 still fit.
    /// </summary>
    [JsonProperty("id")]
    virtual public long id
    {
        get {
            return _id;
        }
        set {
            _id = value;
        }
    }
    private int _itemId;
    [JsonProperty("item_id")]
    virtual public int itemId
    {
        get {
            return _itemId;
        }
        set {
            _itemId = value;
        }
    }
}
}

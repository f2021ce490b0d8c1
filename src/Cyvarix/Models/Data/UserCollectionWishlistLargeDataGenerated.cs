/*
 * Extends UserCollectionWishlistMinimumData with created, updated and expiry times, each a
 * DateTime read through DateTimeConverter. Merge copies only the minimum record's id and itemId,
 * so the three times keep their current values.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class UserCollectionWishlistLargeDataGenerated
 : UserCollectionWishlistMinimumData
, DateModifiedAuditEntity
, IdentifiableLongEntity
, UserCollectionWishlistLargeDataEntity
, UserCollectionWishlistMinimumDataEntity
{
    private System.DateTime _createdAt;
    [JsonProperty("created_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    virtual public System.DateTime createdAt
    {
        get {
            return _createdAt;
        }
        set {
            _createdAt = value;
        }
    }
    private System.DateTime _updatedAt;
    [JsonProperty("updated_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    virtual public System.DateTime updatedAt
    {
        get {
            return _updatedAt;
        }
        set {
            _updatedAt = value;
        }
    }
    private System.DateTime _expiredAt;
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("expired_at")]
    virtual public System.DateTime expiredAt
    {
        get {
            return _expiredAt;
        }
        set {
            _expiredAt = value;
        }
    }
    /// <summary>
    /// Example: a record with itemId 4 and a set createdAt, merged with data holding id 9 and
    /// itemId 7, ends with id 9, itemId 7 and the same createdAt. A null data throws
    /// NullReferenceException.
    /// </summary>
    virtual public void Merge(UserCollectionWishlistMinimumData data)
    {
        id = data.id;
        itemId = data.itemId;
    }
}
}

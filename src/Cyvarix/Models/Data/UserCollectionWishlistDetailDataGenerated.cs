/*
 * Extends UserCollectionWishlistLargeData with the appeal player and the minimal team data for a
 * wishlist entry. Merge copies the five members of the large record (id, item id, and the created,
 * updated and expiry times) and leaves player and team unchanged.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class UserCollectionWishlistDetailDataGenerated
 : UserCollectionWishlistLargeData
, DateModifiedAuditEntity
, IdentifiableLongEntity
, UserCollectionWishlistDetailDataEntity
, UserCollectionWishlistLargeDataEntity
, UserCollectionWishlistMinimumDataEntity
{
    private AppealPlayerData _player;
    [JsonProperty("player")]
    virtual public AppealPlayerData player
    {
        get {
            return _player;
        }
        set {
            _player = value;
        }
    }
    private TeamMinimumData _team;
    [JsonProperty("team")]
    virtual public TeamMinimumData team
    {
        get {
            return _team;
        }
        set {
            _team = value;
        }
    }
    /// <summary>
    /// A null data throws NullReferenceException before any field is written.
    /// </summary>
    virtual public void Merge(UserCollectionWishlistLargeData data)
    {
        id = data.id;
        itemId = data.itemId;
        createdAt = data.createdAt;
        updatedAt = data.updatedAt;
        expiredAt = data.expiredAt;
    }
}
}

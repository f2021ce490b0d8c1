/*
 * Extends UserAppealLargeData with one flag, read through BoolConverter, that tells whether an
 * offer was made. Merge copies all twelve members of UserAppealLargeData (the seven friend fields
 * and the five appeal fields) into this object and leaves isOffered unchanged.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class UserAppealOfferDataGenerated
 : UserAppealLargeData
, AppealConditionEntity
, DateModifiedAuditEntity
, IdentifiableLongEntity
, UserAppealLargeDataEntity
, UserAppealOfferDataEntity
, UserFriendDataEntity
, UserFriendLargeDataEntity
{
    private bool _isOffered;
    [JsonProperty("is_offered")]
    [JsonConverter(typeof(BoolConverter))]
    virtual public bool isOffered
    {
        get {
            return _isOffered;
        }
        set {
            _isOffered = value;
        }
    }
    /// <summary>
    /// Each assignment runs through a virtual setter, so a subclass override of any of them runs
    /// during the copy.
    /// </summary>
    virtual public void Merge(UserAppealLargeData data)
    {
        id = data.id;
        createdAt = data.createdAt;
        updatedAt = data.updatedAt;
        isNew = data.isNew;
        targetUser = data.targetUser;
        targetUserTeam = data.targetUserTeam;
        targetPlayer = data.targetPlayer;
        positionType = data.positionType;
        playStyle = data.playStyle;
        appealText = data.appealText;
        expiredAt = data.expiredAt;
        totalAbility = data.totalAbility;
    }
}
}

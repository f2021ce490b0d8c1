/*
 * Extends UserFriendData with an appeal made of a position type, a play style, appeal text, an
 * expiry value and a total ability. Merge copies the seven UserFriendData fields (id, the two
 * timestamps, isNew, and the target user, team and player) and leaves the five appeal members as
 * they were.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class UserAppealLargeDataGenerated
 : UserFriendData
, AppealConditionEntity
, DateModifiedAuditEntity
, IdentifiableLongEntity
, UserAppealLargeDataEntity
, UserFriendDataEntity
, UserFriendLargeDataEntity
{
    private int _positionType;
    [JsonProperty("position_type")]
    virtual public int positionType
    {
        get {
            return _positionType;
        }
        set {
            _positionType = value;
        }
    }
    private int _playStyle;
    [JsonProperty("play_style")]
    virtual public int playStyle
    {
        get {
            return _playStyle;
        }
        set {
            _playStyle = value;
        }
    }
    private string _appealText;
    [JsonProperty("appeal_text")]
    virtual public string appealText
    {
        get {
            return _appealText;
        }
        set {
            _appealText = value;
        }
    }
    private string _expiredAt;
    /// <summary>
    /// expired_at is kept as the raw string with no DateTimeConverter, so any time comparison needs
    /// it parsed first.
    /// </summary>
    [JsonProperty("expired_at")]
    virtual public string expiredAt
    {
        get {
            return _expiredAt;
        }
        set {
            _expiredAt = value;
        }
    }
    private int _totalAbility;
    [JsonProperty("total_ability")]
    virtual public int totalAbility
    {
        get {
            return _totalAbility;
        }
        set {
            _totalAbility = value;
        }
    }
    /// <summary>
    /// Example: an appeal with appealText set, merged with a friend record whose isNew is true,
    /// ends with isNew true and the same appealText. A null data throws NullReferenceException.
    /// </summary>
    virtual public void Merge(UserFriendData data)
    {
        id = data.id;
        createdAt = data.createdAt;
        updatedAt = data.updatedAt;
        isNew = data.isNew;
        targetUser = data.targetUser;
        targetUserTeam = data.targetUserTeam;
        targetPlayer = data.targetPlayer;
    }
}
}

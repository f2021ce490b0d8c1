/*
 * Holds an appeal that received an offer. It derives from UserFriendData and declares its own
 * copies of the appeal members (position type, play style, appeal text, expiry and total ability)
 * plus the offer time. Because these members are declared here rather than inherited from
 * UserAppealLargeData, Merge with a UserFriendData fills only the seven friend fields and leaves
 * all six members of this class at their current values.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class UserAppealOfferLargeDataGenerated
 : UserFriendData
, AppealConditionEntity
, DateModifiedAuditEntity
, IdentifiableLongEntity
, UserAppealLargeDataEntity
, UserAppealOfferLargeDataEntity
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
    /// expired_at stays a string while offered_at below goes through DateTimeConverter, so the two
    /// times arrive in different forms.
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
    private System.DateTime _offeredAt;
    [JsonProperty("offered_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    virtual public System.DateTime offeredAt
    {
        get {
            return _offeredAt;
        }
        set {
            _offeredAt = value;
        }
    }
    /// <summary>
    /// A null data throws NullReferenceException before any field is written.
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

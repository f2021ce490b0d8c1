/*
 * Holds an appeal request. It derives from UserFriendData and declares the appeal members itself,
 * plus an int status and the request time. Merge with a UserFriendData copies only the seven
 * friend fields, so position type, play style, appeal text, expiry, total ability, status and
 * request time keep their current values.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class UserAppealRequestLargeDataGenerated
 : UserFriendData
, AppealConditionEntity
, DateModifiedAuditEntity
, IdentifiableLongEntity
, UserAppealLargeDataEntity
, UserAppealRequestLargeDataEntity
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
    private int _status;
    /// <summary>
    /// status is a plain int and reads 0 when the status key is absent.
    /// </summary>
    [JsonProperty("status")]
    virtual public int status
    {
        get {
            return _status;
        }
        set {
            _status = value;
        }
    }
    private System.DateTime _requestedAt;
    /// <summary>
    /// requested_at is read through DateTimeConverter, unlike expired_at above, which stays a raw
    /// string.
    /// </summary>
    [JsonProperty("requested_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    virtual public System.DateTime requestedAt
    {
        get {
            return _requestedAt;
        }
        set {
            _requestedAt = value;
        }
    }
    /// <summary>
    /// Example: a request with status 2, merged with a friend record whose id is 10, ends with id
    /// 10 and status 2. A null data throws NullReferenceException.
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

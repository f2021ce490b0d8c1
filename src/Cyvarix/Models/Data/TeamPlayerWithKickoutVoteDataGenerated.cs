/*
 * Extends TeamPlayerData with a vote count, whether the vote was cast and a total ability value
 * read from JSON. Merge copies the thirteen player fields and the seven equipment, ability and
 * access-time fields, the same ones TeamPlayerDataGenerated declares, while voteNum, isVoted and
 * totalAbility keep their values.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class TeamPlayerWithKickoutVoteDataGenerated
 : TeamPlayerData
, EquippedAvatarPartPlayerEntity
, EquippedUserGameItemDataEntity
, IdentifiableLongEntity
, PlayerMinimumDataEntity
, PlayerNormalDataEntity
, TeamPlayerDataEntity
, TeamPlayerWithKickoutVoteDataEntity
{
    private int _voteNum;
    [JsonProperty("vote_num")]
    virtual public int voteNum
    {
        get {
            return _voteNum;
        }
        set {
            _voteNum = value;
        }
    }
    private bool _isVoted;
    /// <summary>
    /// is_voted is read through BoolConverter instead of Newtonsoft's default bool handling.
    /// </summary>
    [JsonConverter(typeof(BoolConverter)), JsonProperty("is_voted")]
    virtual public bool isVoted
    {
        get {
            return _isVoted;
        }
        set {
            _isVoted = value;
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
    /// Reference members such as playerAvatarParts are assigned, not cloned, so after the call this
    /// object and data share the same list. A null data throws NullReferenceException before
    /// anything is written.
    /// </summary>
    virtual public void Merge(TeamPlayerData data)
    {
        id = data.id;
        userId = data.userId;
        avatarId = data.avatarId;
        syllable = data.syllable;
        name = data.name;
        maxEnergy = data.maxEnergy;
        energy = data.energy;
        maxScale = data.maxScale;
        countryId = data.countryId;
        latestPositionId = data.latestPositionId;
        isCaptain = data.isCaptain;
        level = data.level;
        salary = data.salary;
        uniform = data.uniform;
        socks = data.socks;
        spike = data.spike;
        playerAvatarParts = data.playerAvatarParts;
        equippedAbility = data.equippedAbility;
        validAbility = data.validAbility;
        lastAccessedAt = data.lastAccessedAt;
    }
}
}

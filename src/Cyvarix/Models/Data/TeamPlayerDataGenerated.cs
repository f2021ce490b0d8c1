/*
 * Holds one team member's player record as read from JSON, adding three equipped game items, the
 * equipped avatar parts, ability data and the last access time to PlayerNormalData, each mapped by
 * JsonProperty to a snake_case key. Merge copies every PlayerNormalData field from another object
 * into this one through the property setters. It leaves the seven members declared here as they
 * were, so a plain player record can be promoted into this richer type and have its equipment
 * filled in afterwards.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class TeamPlayerDataGenerated
 : PlayerNormalData
, EquippedAvatarPartPlayerEntity
, EquippedUserGameItemDataEntity
, IdentifiableLongEntity
, PlayerMinimumDataEntity
, PlayerNormalDataEntity
, TeamPlayerDataEntity
{
    private UserGameItemLargeData _uniform;
    [JsonProperty("uniform")]
    virtual public UserGameItemLargeData uniform
    {
        get {
            return _uniform;
        }
        set {
            _uniform = value;
        }
    }
    private UserGameItemLargeData _socks;
    [JsonProperty("socks")]
    virtual public UserGameItemLargeData socks
    {
        get {
            return _socks;
        }
        set {
            _socks = value;
        }
    }
    private UserGameItemLargeData _spike;
    [JsonProperty("spike")]
    virtual public UserGameItemLargeData spike
    {
        get {
            return _spike;
        }
        set {
            _spike = value;
        }
    }
    /// <summary>
    /// When the player_avatar_parts key is absent the list stays null rather than empty; once a
    /// Merge copies it into another object, both objects share this same List instance.
    /// </summary>
    private System.Collections.Generic.List<EquippedAvatarPartData> _playerAvatarParts;
    [JsonProperty("player_avatar_parts")]
    virtual public System.Collections.Generic.List<EquippedAvatarPartData> playerAvatarParts
    {
        get {
            return _playerAvatarParts;
        }
        set {
            _playerAvatarParts = value;
        }
    }
    private PlayerEquippedAbilityData _equippedAbility;
    [JsonProperty("equipped_ability")]
    virtual public PlayerEquippedAbilityData equippedAbility
    {
        get {
            return _equippedAbility;
        }
        set {
            _equippedAbility = value;
        }
    }
    private AbilityData _validAbility;
    [JsonProperty("valid_ability")]
    virtual public AbilityData validAbility
    {
        get {
            return _validAbility;
        }
        set {
            _validAbility = value;
        }
    }
    private System.DateTime _lastAccessedAt;
    /// <summary>
    /// Read through DateTimeConverter; when last_accessed_at is missing the value stays
    /// DateTime.MinValue, the struct's default.
    /// </summary>
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("last_accessed_at")]
    virtual public System.DateTime lastAccessedAt
    {
        get {
            return _lastAccessedAt;
        }
        set {
            _lastAccessedAt = value;
        }
    }
    /// <summary>
    /// A null data throws NullReferenceException at the first read, before any field changes.
    /// Example: with this.level 5 and data.level 12, level becomes 12 while uniform keeps its
    /// current value, since only the thirteen PlayerNormalData fields are copied.
    /// </summary>
    virtual public void Merge(PlayerNormalData data)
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
    }
}
}

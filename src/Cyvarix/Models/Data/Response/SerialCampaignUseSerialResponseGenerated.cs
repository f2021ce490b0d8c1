/*
 * Maps the result of using a serial code: user items, game items, avatar parts, extensions, a user
 * record and players, plus two boolean flags. It implements ProductReceivableEntity, so an
 * instance can be passed wherever that interface is expected, next to its own entity interface.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class SerialCampaignUseSerialResponseGenerated : AbstractEntity, ProductReceivableEntity, SerialCampaignUseSerialResponseEntity
{
    /// <summary>
    /// Each list is left null, not empty, when its key is absent.
    /// </summary>
    private List<UserItemLargeData> _userItems;
    [Newtonsoft.Json.JsonProperty("user_items")]
    public virtual List<UserItemLargeData> userItems { get { return _userItems; } set { _userItems = value; } }

    private List<UserGameItemLargeData> _userGameItems;
    [Newtonsoft.Json.JsonProperty("user_game_items")]
    public virtual List<UserGameItemLargeData> userGameItems { get { return _userGameItems; } set { _userGameItems = value; } }

    private List<UserAvatarPartData> _userAvatarParts;
    [Newtonsoft.Json.JsonProperty("user_avatar_parts")]
    public virtual List<UserAvatarPartData> userAvatarParts { get { return _userAvatarParts; } set { _userAvatarParts = value; } }

    private List<UserExtensionLargeData> _userExtensions;
    [Newtonsoft.Json.JsonProperty("user_extensions")]
    public virtual List<UserExtensionLargeData> userExtensions { get { return _userExtensions; } set { _userExtensions = value; } }

    private UserLargeData _user;
    [Newtonsoft.Json.JsonProperty("user")]
    public virtual UserLargeData user { get { return _user; } set { _user = value; } }

    private List<PlayerLargeData> _players;
    [Newtonsoft.Json.JsonProperty("players")]
    public virtual List<PlayerLargeData> players { get { return _players; } set { _players = value; } }

    /// <summary>
    /// Read through BoolConverter; false when the key is missing.
    /// </summary>
    private bool _isOverflow;
    [Newtonsoft.Json.JsonProperty("is_overflow")]
    [Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
    public virtual bool isOverflow { get { return _isOverflow; } set { _isOverflow = value; } }

    /// <summary>
    /// Marked Obsolete, so any use raises a compiler warning, yet Json.NET still fills it from
    /// "is_over_limit".
    /// </summary>
    private bool _isOverLimit;
    [Newtonsoft.Json.JsonProperty("is_over_limit")]
    [Newtonsoft.Json.JsonConverter(typeof(BoolConverter))]
    [System.Obsolete]
    public virtual bool isOverLimit { get { return _isOverLimit; } set { _isOverLimit = value; } }

}
}

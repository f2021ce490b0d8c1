/*
 * Maps the scout appeal response to an expiry time and an avatar id.
 */
using System;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class ScoutAppealResponseGenerated : AbstractEntity, ScoutAppealResponseEntity
{
    /// <summary>
    /// Parsed by DateTimeConverter; an absent key leaves DateTime.MinValue.
    /// </summary>
    private DateTime _expiredAt;
    [Newtonsoft.Json.JsonProperty("expired_at")]
    [Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime expiredAt { get { return _expiredAt; } set { _expiredAt = value; } }

    /// <summary>
    /// A missing "avatar_id" key leaves 0.
    /// </summary>
    private int _avatarId;
    [Newtonsoft.Json.JsonProperty("avatar_id")]
    public virtual int avatarId { get { return _avatarId; } set { _avatarId = value; } }

}
}

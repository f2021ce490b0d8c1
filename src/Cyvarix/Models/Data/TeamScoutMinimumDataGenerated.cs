/*
 * Abstract base for a minimal team scout record with an int id and an expiry time read from JSON.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
public abstract class TeamScoutMinimumDataGenerated
 : AbstractEntity
, IdentifiableEntity
, TeamScoutMinimumDataEntity
{
    private int _id;
    [JsonProperty("id")]
    virtual public int id
    {
        get {
            return _id;
        }
        set {
            _id = value;
        }
    }
    private System.DateTime _expiredAt;
    /// <summary>
    /// expired_at goes through DateTimeConverter; an absent key leaves DateTime.MinValue.
    /// </summary>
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
}
}

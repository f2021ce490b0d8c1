/*
 * Abstract base for one team timeline entry read from JSON: creation and update times, a character
 * type, a post type and optional post id, the message text, a sequence number, and the sender and
 * team ids. Every member is a plain virtual property with its own backing field, so subclasses may
 * override any accessor.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TeamTimelineLargeDataGenerated
 : AbstractEntity
, CharacterTypeEntity
, DateModifiedAuditEntity
, TeamTimelineLargeDataEntity
, TimelineEntity
{
    private System.DateTime _createdAt;
    /// <summary>
    /// Both timestamps are read through DateTimeConverter.
    /// </summary>
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("created_at")]
    virtual public System.DateTime createdAt
    {
        get {
            return _createdAt;
        }
        set {
            _createdAt = value;
        }
    }
    private System.DateTime _updatedAt;
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("updated_at")]
    virtual public System.DateTime updatedAt
    {
        get {
            return _updatedAt;
        }
        set {
            _updatedAt = value;
        }
    }
    private int _characterType;
    [JsonProperty("character_type")]
    virtual public int characterType
    {
        get {
            return _characterType;
        }
        set {
            _characterType = value;
        }
    }
    private int _postType;
    [JsonProperty("post_type")]
    virtual public int postType
    {
        get {
            return _postType;
        }
        set {
            _postType = value;
        }
    }
    /// <summary>
    /// Declared int? so a JSON null or a missing post_id yields null; the int fields around it fall
    /// back to 0 instead when absent.
    /// </summary>
    private int? _postId;
    [JsonProperty("post_id")]
    virtual public int? postId
    {
        get {
            return _postId;
        }
        set {
            _postId = value;
        }
    }
    /// <summary>
    /// message stays null when its key is absent.
    /// </summary>
    private string _message;
    [JsonProperty("message")]
    virtual public string message
    {
        get {
            return _message;
        }
        set {
            _message = value;
        }
    }
    /// <summary>
    /// seqNumber, senderId and teamId are long, so values beyond the int range, up to
    /// 9,223,372,036,854,775,807, still fit.
    /// </summary>
    private long _seqNumber;
    [JsonProperty("seq_number")]
    virtual public long seqNumber
    {
        get {
            return _seqNumber;
        }
        set {
            _seqNumber = value;
        }
    }
    private long _senderId;
    [JsonProperty("sender_id")]
    virtual public long senderId
    {
        get {
            return _senderId;
        }
        set {
            _senderId = value;
        }
    }
    private long _teamId;
    [JsonProperty("team_id")]
    virtual public long teamId
    {
        get {
            return _teamId;
        }
        set {
            _teamId = value;
        }
    }
}
}

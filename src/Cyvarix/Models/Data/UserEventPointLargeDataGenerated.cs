/*
 * Abstract base for a user's event points: the event id, a point type, a point total, a term
 * number and the user id, each read from its snake_case key.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class UserEventPointLargeDataGenerated
 : AbstractEntity
, EventPointEntity
, UserEventPointLargeDataEntity
{
    private int _eventId;
    [JsonProperty("event_id")]
    virtual public int eventId
    {
        get {
            return _eventId;
        }
        set {
            _eventId = value;
        }
    }
    private Const.EventPointType _type;
    /// <summary>
    /// The property is typed as Const.EventPointType, so the JSON value is converted to that type
    /// rather than kept as a raw number.
    /// </summary>
    [JsonProperty("type")]
    virtual public Const.EventPointType type
    {
        get {
            return _type;
        }
        set {
            _type = value;
        }
    }
    private long _point;
    /// <summary>
    /// point is a long, so totals above the int limit of 2,147,483,647 still fit.
    /// </summary>
    [JsonProperty("point")]
    virtual public long point
    {
        get {
            return _point;
        }
        set {
            _point = value;
        }
    }
    private int _termNumber;
    [JsonProperty("term_number")]
    virtual public int termNumber
    {
        get {
            return _termNumber;
        }
        set {
            _termNumber = value;
        }
    }
    private long _userId;
    [JsonProperty("user_id")]
    virtual public long userId
    {
        get {
            return _userId;
        }
        set {
            _userId = value;
        }
    }
}
}

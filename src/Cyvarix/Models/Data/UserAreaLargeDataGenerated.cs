/*
 * Abstract base for a user's state in one area, read from JSON: a start and end time, the area id,
 * the players paired for training, the area and practice details, an optional unlocked level and a
 * locked flag. The two times go through DateTimeConverter and the flag goes through BoolConverter;
 * every other member uses Newtonsoft's default handling.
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
public abstract class UserAreaLargeDataGenerated
 : AbstractEntity
, AreaStatusDataEntity
, TermEntity
, UserAreaLargeDataEntity
{
    private System.DateTime _startAt;
    /// <summary>
    /// A missing start_at or end_at leaves DateTime.MinValue.
    /// </summary>
    [JsonProperty("start_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    virtual public System.DateTime startAt
    {
        get {
            return _startAt;
        }
        set {
            _startAt = value;
        }
    }
    private System.DateTime _endAt;
    [JsonProperty("end_at")]
    [JsonConverter(typeof(DateTimeConverter))]
    virtual public System.DateTime endAt
    {
        get {
            return _endAt;
        }
        set {
            _endAt = value;
        }
    }
    private int _areaId;
    [JsonProperty("area_id")]
    virtual public int areaId
    {
        get {
            return _areaId;
        }
        set {
            _areaId = value;
        }
    }
    private System.Collections.Generic.List<PairTrainingPlayerData> _pairTrainingPlayers;
    /// <summary>
    /// pairTrainingPlayers stays null, not an empty list, when pair_training_players is absent.
    /// </summary>
    [JsonProperty("pair_training_players")]
    virtual public System.Collections.Generic.List<PairTrainingPlayerData> pairTrainingPlayers
    {
        get {
            return _pairTrainingPlayers;
        }
        set {
            _pairTrainingPlayers = value;
        }
    }
    private AreaLargeData _area;
    [JsonProperty("area")]
    virtual public AreaLargeData area
    {
        get {
            return _area;
        }
        set {
            _area = value;
        }
    }
    private PracticeLargeData _practice;
    [JsonProperty("practice")]
    virtual public PracticeLargeData practice
    {
        get {
            return _practice;
        }
        set {
            _practice = value;
        }
    }
    private int? _unlockedLevel;
    /// <summary>
    /// Declared int? so a JSON null or a missing unlocked_level reads as null, where an int field
    /// would read 0.
    /// </summary>
    [JsonProperty("unlocked_level")]
    virtual public int? unlockedLevel
    {
        get {
            return _unlockedLevel;
        }
        set {
            _unlockedLevel = value;
        }
    }
    private bool _isLocked;
    [JsonConverter(typeof(BoolConverter)), JsonProperty("is_locked")]
    virtual public bool isLocked
    {
        get {
            return _isLocked;
        }
        set {
            _isLocked = value;
        }
    }
}
}

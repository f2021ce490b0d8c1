/*
 * Maps the response that prepares a practice run: its id and token, the board of squares, the
 * current physical value with its update time, an expiry time, and several bonus and scale
 * objects. Each value is a virtual property over a private field, bound to a snake_case JSON key.
 * The DateTime fields are read through DateTimeConverter rather than Json.NET's default date
 * handling.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyvarix.Models.Data.Response {
[Serializable]
public abstract class PracticePrepareStartResponseGenerated : AbstractEntity, PracticePrepareStartResponseEntity
{
    /// <summary>
    /// A missing "practice_id" leaves 0, which this type cannot tell apart from a real id of 0.
    /// </summary>
    private int _practiceId;
    [Newtonsoft.Json.JsonProperty("practice_id")]
    public virtual int practiceId { get { return _practiceId; } set { _practiceId = value; } }

    /// <summary>
    /// Stored as the plain string received; it stays null if the key is absent.
    /// </summary>
    private string _practiceToken;
    [Newtonsoft.Json.JsonProperty("practice_token")]
    public virtual string practiceToken { get { return _practiceToken; } set { _practiceToken = value; } }

    private List<SquareData> _squares;
    [Newtonsoft.Json.JsonProperty("squares")]
    public virtual List<SquareData> squares { get { return _squares; } set { _squares = value; } }

    private int _currentPhysical;
    [Newtonsoft.Json.JsonProperty("current_physical")]
    public virtual int currentPhysical { get { return _currentPhysical; } set { _currentPhysical = value; } }

    /// <summary>
    /// Parsed by DateTimeConverter; if the key is absent the field keeps DateTime.MinValue, the
    /// default for DateTime, and expiredAt behaves the same.
    /// </summary>
    private DateTime _physicalUpdatedAt;
    [Newtonsoft.Json.JsonProperty("physical_updated_at")]
    [Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime physicalUpdatedAt { get { return _physicalUpdatedAt; } set { _physicalUpdatedAt = value; } }

    private DateTime _expiredAt;
    [Newtonsoft.Json.JsonProperty("expired_at")]
    [Newtonsoft.Json.JsonConverter(typeof(DateTimeConverter))]
    public virtual DateTime expiredAt { get { return _expiredAt; } set { _expiredAt = value; } }

    private int _maxPlayerFriendship;
    [Newtonsoft.Json.JsonProperty("max_player_friendship")]
    public virtual int maxPlayerFriendship { get { return _maxPlayerFriendship; } set { _maxPlayerFriendship = value; } }

    private int _facilityExperiencePoint;
    [Newtonsoft.Json.JsonProperty("facility_experience_point")]
    public virtual int facilityExperiencePoint { get { return _facilityExperiencePoint; } set { _facilityExperiencePoint = value; } }

    /// <summary>
    /// Plain integers; this class does not check them against the length of squares.
    /// </summary>
    private List<int> _flagSquareIndexes;
    [Newtonsoft.Json.JsonProperty("flag_square_indexes")]
    public virtual List<int> flagSquareIndexes { get { return _flagSquareIndexes; } set { _flagSquareIndexes = value; } }

    private AbilityGaugeData _flagBonus;
    [Newtonsoft.Json.JsonProperty("flag_bonus")]
    public virtual AbilityGaugeData flagBonus { get { return _flagBonus; } set { _flagBonus = value; } }

    private RoundBonusData _roundBonus;
    [Newtonsoft.Json.JsonProperty("round_bonus")]
    public virtual RoundBonusData roundBonus { get { return _roundBonus; } set { _roundBonus = value; } }

    /// <summary>
    /// Uses the same TeamBandLargeData type as the practice list response.
    /// </summary>
    private TeamBandLargeData _teamBand;
    [Newtonsoft.Json.JsonProperty("team_band")]
    public virtual TeamBandLargeData teamBand { get { return _teamBand; } set { _teamBand = value; } }

    private AbilityGaugeMaxScaleData _abilityGaugeMaxScale;
    [Newtonsoft.Json.JsonProperty("ability_gauge_max_scale")]
    public virtual AbilityGaugeMaxScaleData abilityGaugeMaxScale { get { return _abilityGaugeMaxScale; } set { _abilityGaugeMaxScale = value; } }

}
}

/*
 * Abstract base for the three times a tournament schedule publishes: when the starting lineup is
 * announced, when play happens and when tournament info is updated. Each one is a DateTime read
 * through DateTimeConverter from its snake_case key.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TournamentTimeScheduleDataGenerated
 : AbstractEntity
, GameTimeScheduleEntity
, TournamentTimeScheduleDataEntity
{
    private System.DateTime _announceStartingLineupAt;
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("announce_starting_lineup_at")]
    virtual public System.DateTime announceStartingLineupAt
    {
        get {
            return _announceStartingLineupAt;
        }
        set {
            _announceStartingLineupAt = value;
        }
    }
    private System.DateTime _playAt;
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("play_at")]
    virtual public System.DateTime playAt
    {
        get {
            return _playAt;
        }
        set {
            _playAt = value;
        }
    }
    private System.DateTime _tournamentInfoUpdateAt;
    /// <summary>
    /// A missing key leaves DateTime.MinValue, which sorts before any real time, so comparing it
    /// against the current time treats that moment as already passed.
    /// </summary>
    [JsonConverter(typeof(DateTimeConverter)), JsonProperty("tournament_info_update_at")]
    virtual public System.DateTime tournamentInfoUpdateAt
    {
        get {
            return _tournamentInfoUpdateAt;
        }
        set {
            _tournamentInfoUpdateAt = value;
        }
    }
}
}

/*
 * Abstract base for one team's line in a tournament game summary: its home-or-away status, a long
 * team id and the team's score, each an int or long read from JSON.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TournamentGameSummaryTeamDataGenerated
 : AbstractEntity
, GameHomeAndAwayEntity
, TournamentGameSummaryTeamDataEntity
{
    private int _homeAndAwayStatus;
    [JsonProperty("home_and_away_status")]
    virtual public int homeAndAwayStatus
    {
        get {
            return _homeAndAwayStatus;
        }
        set {
            _homeAndAwayStatus = value;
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
    private int _score;
    /// <summary>
    /// score reads 0 when its key is absent, the same value as a real score of zero, so the two
    /// cases cannot be told apart.
    /// </summary>
    [JsonProperty("score")]
    virtual public int score
    {
        get {
            return _score;
        }
        set {
            _score = value;
        }
    }
}
}

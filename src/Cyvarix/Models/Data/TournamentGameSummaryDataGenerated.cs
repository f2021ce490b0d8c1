/*
 * Abstract base for a tournament game's summary: an int result status and the list of
 * participating teams, mapped from result_status and teams.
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
public abstract class TournamentGameSummaryDataGenerated
 : AbstractEntity
, GameResultStatusEntity
, TournamentGameSummaryDataEntity
{
    private int _resultStatus;
    [JsonProperty("result_status")]
    virtual public int resultStatus
    {
        get {
            return _resultStatus;
        }
        set {
            _resultStatus = value;
        }
    }
    private System.Collections.Generic.List<TournamentGameSummaryTeamData> _teams;
    /// <summary>
    /// teams stays null, not an empty list, when the key is absent, so callers reading it must
    /// handle null.
    /// </summary>
    [JsonProperty("teams")]
    virtual public System.Collections.Generic.List<TournamentGameSummaryTeamData> teams
    {
        get {
            return _teams;
        }
        set {
            _teams = value;
        }
    }
}
}

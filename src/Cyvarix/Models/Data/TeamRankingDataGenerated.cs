/*
 * Abstract holder for one team's standing, made of a season ranking entry and the team's minimal
 * data, mapped from season_team_ranking and team. Because the class is abstract, it can only be
 * filled by deserializing into a concrete subclass.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public abstract class TeamRankingDataGenerated
 : AbstractEntity
, TeamRankingDataEntity
{
    private SeasonTeamRankingNormalData _seasonTeamRanking;
    [JsonProperty("season_team_ranking")]
    virtual public SeasonTeamRankingNormalData seasonTeamRanking
    {
        get {
            return _seasonTeamRanking;
        }
        set {
            _seasonTeamRanking = value;
        }
    }
    private TeamMinimumData _team;
    [JsonProperty("team")]
    virtual public TeamMinimumData team
    {
        get {
            return _team;
        }
        set {
            _team = value;
        }
    }
}
}

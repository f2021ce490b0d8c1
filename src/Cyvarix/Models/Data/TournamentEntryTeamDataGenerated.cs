/*
 * Extends GameTeamMinimumData with a tournament team's place, user count, block, season ranking
 * and coach, each mapped from its JSON key. Merge copies the four GameTeamMinimumData fields (home
 * and away status, game team type, team and score) and leaves the members declared here untouched.
 */
using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using Cyvarix.Models.Data.Response;
using Cyvarix.Const;

namespace Cyvarix.Models.Data
{
[System.Serializable]
public class TournamentEntryTeamDataGenerated
 : GameTeamMinimumData
, GameTeamTypeEntity
, TournamentEntryTeamDataEntity
{
    private int _place;
    /// <summary>
    /// place and userNum are plain ints, so both read 0 when their keys are missing.
    /// </summary>
    [JsonProperty("place")]
    virtual public int place
    {
        get {
            return _place;
        }
        set {
            _place = value;
        }
    }
    private TeamMinimumData _team;
    private int _userNum;
    [JsonProperty("user_num")]
    virtual public int userNum
    {
        get {
            return _userNum;
        }
        set {
            _userNum = value;
        }
    }
    private BlockMinimumData _block;
    [JsonProperty("block")]
    virtual public BlockMinimumData block
    {
        get {
            return _block;
        }
        set {
            _block = value;
        }
    }
    private SeasonTeamRankingMinimumData _seasonTeamRanking;
    [JsonProperty("season_team_ranking")]
    virtual public SeasonTeamRankingMinimumData seasonTeamRanking
    {
        get {
            return _seasonTeamRanking;
        }
        set {
            _seasonTeamRanking = value;
        }
    }
    private TeamCoachMinimumData _teamCoach;
    [JsonProperty("team_coach")]
    virtual public TeamCoachMinimumData teamCoach
    {
        get {
            return _teamCoach;
        }
        set {
            _teamCoach = value;
        }
    }
    /// <summary>
    /// Example: merging data with score 3 into an entry with place 2 gives score 3, and place stays
    /// 2. A null data throws NullReferenceException on the first read.
    /// </summary>
    virtual public void Merge(GameTeamMinimumData data)
    {
        homeAndAwayStatus = data.homeAndAwayStatus;
        gameTeamType = data.gameTeamType;
        team = data.team;
        score = data.score;
    }
}
}

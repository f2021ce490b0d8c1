/*
 * Full team ranking row for a season. On top of the inherited rank, it holds sort order, previous
 * rank, win score, win, loss and draw counts, successful shots, goals against and goal difference.
 * Merge takes a minimal ranking record and copies only its rank, so every other statistic keeps
 * the value it already had.
 */
#pragma warning disable 0109

using UnityEngine;
using System;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    [Serializable]
    public class SeasonTeamRankingNormalDataGenerated : SeasonTeamRankingMinimumData, SeasonTeamRankingMinimumDataEntity, SeasonTeamRankingNormalDataEntity, SortableEntity {
        [JsonProperty("sort_order")]
        public virtual int sortOrder { get { return _sortOrder; } set { _sortOrder = value; } }
        int _sortOrder;

        /// <summary>
        /// oldRank is stored exactly as received; no rank movement is computed here.
        /// </summary>
        [JsonProperty("old_rank")]
        public virtual int oldRank { get { return _oldRank; } set { _oldRank = value; } }
        int _oldRank;

        [JsonProperty("win_score")]
        public virtual int winScore { get { return _winScore; } set { _winScore = value; } }
        int _winScore;

        [JsonProperty("games_won_count")]
        public virtual int gamesWonCount { get { return _gamesWonCount; } set { _gamesWonCount = value; } }
        int _gamesWonCount;

        [JsonProperty("games_lost_count")]
        public virtual int gamesLostCount { get { return _gamesLostCount; } set { _gamesLostCount = value; } }
        int _gamesLostCount;

        [JsonProperty("games_drew_count")]
        public virtual int gamesDrewCount { get { return _gamesDrewCount; } set { _gamesDrewCount = value; } }
        int _gamesDrewCount;

        [JsonProperty("shot_success_count")]
        public virtual int shotSuccessCount { get { return _shotSuccessCount; } set { _shotSuccessCount = value; } }
        int _shotSuccessCount;

        [JsonProperty("goals_against")]
        public virtual int goalsAgainst { get { return _goalsAgainst; } set { _goalsAgainst = value; } }
        int _goalsAgainst;

        /// <summary>
        /// goalsDifference is read from JSON, not computed from goalsAgainst, so the two agree only
        /// if the payload makes them agree.
        /// </summary>
        [JsonProperty("goals_difference")]
        public virtual int goalsDifference { get { return _goalsDifference; } set { _goalsDifference = value; } }
        int _goalsDifference;

        public SeasonTeamRankingNormalDataGenerated() : base() {}

        /// <summary>
        /// Passing null throws NullReferenceException when data.rank is read, and nothing is
        /// changed.
        /// </summary>
        public virtual void Merge(SeasonTeamRankingMinimumData data)
        {
            rank = data.rank;
        }
    }
}

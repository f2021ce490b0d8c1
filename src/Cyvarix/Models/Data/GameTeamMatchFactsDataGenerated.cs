/*
 * Carries one team's match statistics for a game: the counts inherited from TeamMatchFactsData
 * plus a ball possession rate read from JSON. Merge copies the inherited statistics, from the shot
 * counts through passSuccessRate, from another TeamMatchFactsData into this object.
 * ballPossessionRate is not touched by it and keeps whatever value it had.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームチーム試合統計データ
    /// </summary>
    [Serializable]
    public class GameTeamMatchFactsDataGenerated : TeamMatchFactsData,
    GameTeamMatchFactsDataEntity,
    MatchFactsDataEntity,
    TeamMatchFactsDataEntity
    {

        /// <summary>
        /// A missing ball_possession_rate key leaves 0, the same value as a real rate of 0.
        /// </summary>
        int _ballPossessionRate;
        /// <summary>
        /// ボールポゼッション率
        /// </summary>
        [JsonProperty(PropertyName = "ball_possession_rate")]
        public virtual int ballPossessionRate
        {
            get { return _ballPossessionRate; }
            set
            {
                _ballPossessionRate = value;
            }
        }


        /// <summary>
        /// Copies nineteen fields in the order listed, including the win, draw and loss counts.
        /// passSuccessRate is taken as given and not recomputed from passCount and
        /// passSuccessCount. A null data throws on the first read.
        /// </summary>
        public virtual void Merge(TeamMatchFactsData data)
        {
            this.shotCount = data.shotCount;
            this.shotOnGoalCount = data.shotOnGoalCount;
            this.shotSuccessCount = data.shotSuccessCount;
            this.passCount = data.passCount;
            this.passSuccessCount = data.passSuccessCount;
            this.assistCount = data.assistCount;
            this.tackleCount = data.tackleCount;
            this.interceptCount = data.interceptCount;
            this.saveCount = data.saveCount;
            this.foulCount = data.foulCount;
            this.yellowCardNum = data.yellowCardNum;
            this.redCardNum = data.redCardNum;
            this.cornerKickCount = data.cornerKickCount;
            this.freeKickCount = data.freeKickCount;
            this.goalsAgainst = data.goalsAgainst;
            this.gamesWonCount = data.gamesWonCount;
            this.gamesDrewCount = data.gamesDrewCount;
            this.gamesLostCount = data.gamesLostCount;
            this.passSuccessRate = data.passSuccessRate;
        }
    }
}

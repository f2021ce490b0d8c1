/*
 * Holds a game summary: the fields inherited from GameNormalData plus a teams list, each bound to
 * a snake_case JSON key through Newtonsoft attributes. Merge carries the inherited fields of
 * another GameNormalData over into this object. It never assigns teams, so teams keeps whatever
 * value it already had.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using System.Collections.Generic;
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームサマリー
    /// </summary>
    [Serializable]
    public class GameSummaryDataGenerated : GameNormalData,
    GameMinimumDataEntity,
    GameNormalDataEntity,
    GameResultStatusEntity,
    GameSummaryDataEntity,
    GameTimeScheduleEntity,
    IdentifiableLongEntity,
    LeagueEntity
    {

        List<GameTeamMinimumData> _teams;
        /// <summary>
        /// 試合のチーム
        /// </summary>
        [JsonProperty(PropertyName = "teams")]
        public virtual List<GameTeamMinimumData> teams
        {
            get { return _teams; }
            set
            {
                _teams = value;
            }
        }


        /// <summary>
        /// Overwrites ten inherited properties one at a time. A null data throws
        /// NullReferenceException at the first read, before any property has changed.
        /// </summary>
        public virtual void Merge(GameNormalData data)
        {
            this.id = data.id;
            this.leagueId = data.leagueId;
            this.announceStartingLineupAt = data.announceStartingLineupAt;
            this.playAt = data.playAt;
            this.status = data.status;
            this.resultStatus = data.resultStatus;
            this.gameIndex = data.gameIndex;
            this.gameType = data.gameType;
            this.round = data.round;
            this.roundType = data.roundType;
        }
    }
}

/*
 * Extends GameTurnMinimumData with the home and away scores for a highlight turn. Merge copies the
 * five turn fields from another GameTurnMinimumData and leaves both scores unchanged.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームターンハイライトデータ
    /// </summary>
    [Serializable]
    public class GameTurnHighlightDataGenerated : GameTurnMinimumData,
    GameTurnHighlightDataEntity,
    GameTurnMinimumDataEntity
    {

        /// <summary>
        /// A plain int, unlike the int? scores on GameTurnNormalDataGenerated, so an absent score
        /// reads as 0 here and not as null.
        /// </summary>
        int _homeTeamScore;
        /// <summary>
        /// ホームチーム得点
        /// </summary>
        [JsonProperty(PropertyName = "home_team_score")]
        public virtual int homeTeamScore
        {
            get { return _homeTeamScore; }
            set
            {
                _homeTeamScore = value;
            }
        }

        int _awayTeamScore;
        /// <summary>
        /// アウェイチーム得点
        /// </summary>
        [JsonProperty(PropertyName = "away_team_score")]
        public virtual int awayTeamScore
        {
            get { return _awayTeamScore; }
            set
            {
                _awayTeamScore = value;
            }
        }


        /// <summary>
        /// actionPlayers is assigned by reference with no copy made here, so afterwards both turns
        /// share one list.
        /// </summary>
        public virtual void Merge(GameTurnMinimumData data)
        {
            this.seq = data.seq;
            this.seconds = data.seconds;
            this.state = data.state;
            this.innerState = data.innerState;
            this.actionPlayers = data.actionPlayers;
        }
    }
}

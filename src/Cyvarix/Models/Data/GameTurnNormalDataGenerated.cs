/*
 * Extends GameTurnMinimumData with what a normal turn carries for display: a highlight-start flag,
 * a base ball position, the list of presentation cuts and optional home and away scores. Merge
 * copies the five inherited turn fields from another GameTurnMinimumData. All six properties added
 * here are left as they were.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using System.Collections.Generic;
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームターン通常データ
    /// </summary>
    [Serializable]
    public class GameTurnNormalDataGenerated : GameTurnMinimumData,
    GameTurnMinimumDataEntity,
    GameTurnNormalDataEntity
    {

        /// <summary>
        /// Read and written through the BoolConverter named in the attribute, not through
        /// Newtonsoft's default bool handling.
        /// </summary>
        bool _isHighlightTopTurn;
        /// <summary>
        /// ハイライトの最初のターンか判定
        /// </summary>
        [JsonConverter(typeof(BoolConverter))]
        [JsonProperty(PropertyName = "is_highlight_top_turn")]
        public virtual bool isHighlightTopTurn
        {
            get { return _isHighlightTopTurn; }
            set
            {
                _isHighlightTopTurn = value;
            }
        }

        /// <summary>
        /// baseY and baseX are two independent ints with no bounds check, and a missing key leaves
        /// 0 for either one.
        /// </summary>
        int _baseY;
        /// <summary>
        /// ボール位置の表示基準Y座標
        /// </summary>
        [JsonProperty(PropertyName = "base_y")]
        public virtual int baseY
        {
            get { return _baseY; }
            set
            {
                _baseY = value;
            }
        }

        int _baseX;
        /// <summary>
        /// ボール位置の表示基準Ｘ座標
        /// </summary>
        [JsonProperty(PropertyName = "base_x")]
        public virtual int baseX
        {
            get { return _baseX; }
            set
            {
                _baseX = value;
            }
        }

        /// <summary>
        /// Holds GameTurnCutMinimumData items as received; nothing here orders them by seq or
        /// checks for gaps.
        /// </summary>
        List<GameTurnCutMinimumData> _turnCuts;
        /// <summary>
        /// ターンカット
        /// </summary>
        [JsonProperty(PropertyName = "turn_cuts")]
        public virtual List<GameTurnCutMinimumData> turnCuts
        {
            get { return _turnCuts; }
            set
            {
                _turnCuts = value;
            }
        }

        /// <summary>
        /// An int?, so null marks a turn whose JSON gave no score, which is different from a score
        /// of 0. Readers have to check HasValue before using Value; for example, homeTeamScore + 1
        /// stays null when the score is null.
        /// </summary>
        int? _homeTeamScore;
        /// <summary>
        /// ホームチーム得点
        /// </summary>
        [JsonProperty(PropertyName = "home_team_score")]
        public virtual int? homeTeamScore
        {
            get { return _homeTeamScore; }
            set
            {
                _homeTeamScore = value;
            }
        }

        int? _awayTeamScore;
        /// <summary>
        /// アウェイチーム得点
        /// </summary>
        [JsonProperty(PropertyName = "away_team_score")]
        public virtual int? awayTeamScore
        {
            get { return _awayTeamScore; }
            set
            {
                _awayTeamScore = value;
            }
        }


        /// <summary>
        /// The same body as GameTurnHighlightDataGenerated.Merge, so a change to the copied set has
        /// to be made in both places. A null data throws on the first read.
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

/*
 * Abstract base for the minimal data of one game turn: its sequence number, a seconds count, a
 * state name, an inner state name and the players acting in that turn.
 * GameTurnHighlightDataGenerated.Merge and GameTurnNormalDataGenerated.Merge both copy exactly
 * these five properties. Every accessor is a virtual wrapper with no validation.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using System.Collections.Generic;
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームターンの最小限データ
    /// </summary>
    [Serializable]
    public abstract class GameTurnMinimumDataGenerated : AbstractEntity,
    GameTurnMinimumDataEntity
    {

        /// <summary>
        /// Nothing here keeps seq unique or increasing across turns.
        /// </summary>
        int _seq;
        /// <summary>
        /// シーケンス
        /// </summary>
        [JsonProperty(PropertyName = "seq")]
        public virtual int seq
        {
            get { return _seq; }
            set
            {
                _seq = value;
            }
        }

        /// <summary>
        /// A missing seconds key leaves 0, which is indistinguishable from a turn at the very
        /// start.
        /// </summary>
        int _seconds;
        /// <summary>
        /// 試合開始から経過している秒数
        /// </summary>
        [JsonProperty(PropertyName = "seconds")]
        public virtual int seconds
        {
            get { return _seconds; }
            set
            {
                _seconds = value;
            }
        }

        /// <summary>
        /// state and innerState are free strings. Nothing here restricts them to a known set, and
        /// either may be null.
        /// </summary>
        string _state;
        /// <summary>
        /// 状態(状態名)
        /// </summary>
        [JsonProperty(PropertyName = "state")]
        public virtual string state
        {
            get { return _state; }
            set
            {
                _state = value;
            }
        }

        string _innerState;
        /// <summary>
        /// (内部状態)
        /// </summary>
        [JsonProperty(PropertyName = "inner_state")]
        public virtual string innerState
        {
            get { return _innerState; }
            set
            {
                _innerState = value;
            }
        }

        /// <summary>
        /// Null when action_players is absent, so code that loops over it has to handle that case.
        /// </summary>
        List<GameActionPlayerData> _actionPlayers;
        /// <summary>
        /// アクションプレイヤーデータ
        /// </summary>
        [JsonProperty(PropertyName = "action_players")]
        public virtual List<GameActionPlayerData> actionPlayers
        {
            get { return _actionPlayers; }
            set
            {
                _actionPlayers = value;
            }
        }


    }
}

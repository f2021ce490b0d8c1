/*
 * Abstract base for one cut of a game turn's presentation. It holds the cut's sequence number, its
 * cut type, a message string and two int lists, one for acting player roles and one for animation
 * sequence IDs. The lists are stored as whatever reference the deserializer or caller supplies, so
 * they are null when the JSON omits them. GameTurnNormalDataGenerated keeps a list of
 * GameTurnCutMinimumData under turnCuts.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using System.Collections.Generic;
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームターンカット毎に切り分けた演出部分の最小限情報
    /// </summary>
    [Serializable]
    public abstract class GameTurnCutMinimumDataGenerated : AbstractEntity,
    GameTurnCutMinimumDataEntity
    {

        /// <summary>
        /// Not checked for uniqueness or order; sorting cuts by seq is left to whoever reads them.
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
        /// Kept as a raw int; no conversion to a GameCutType value happens in this class.
        /// </summary>
        int _type;
        /// <summary>
        /// ゲームカットタイプ(エンティティのGameCutType参照)
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public virtual int type
        {
            get { return _type; }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// One string with several possible uses. Nothing in this class records which use a given
        /// value has, so reading it correctly depends on the caller also checking type.
        /// </summary>
        string _message;
        /// <summary>
        /// BGMのIDやSEのIDやメッセージ
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public virtual string message
        {
            get { return _message; }
            set
            {
                _message = value;
            }
        }

        /// <summary>
        /// The two lists are independent, and nothing here requires actionPlayerRoles and
        /// gameAnimationSequenceIds to have the same length.
        /// </summary>
        List<int> _actionPlayerRoles;
        /// <summary>
        /// 能動選手の役割
        /// </summary>
        [JsonProperty(PropertyName = "action_player_roles")]
        public virtual List<int> actionPlayerRoles
        {
            get { return _actionPlayerRoles; }
            set
            {
                _actionPlayerRoles = value;
            }
        }

        List<int> _gameAnimationSequenceIds;
        /// <summary>
        /// アニメーションのId
        /// </summary>
        [JsonProperty(PropertyName = "game_animation_sequence_ids")]
        public virtual List<int> gameAnimationSequenceIds
        {
            get { return _gameAnimationSequenceIds; }
            set
            {
                _gameAnimationSequenceIds = value;
            }
        }


    }
}

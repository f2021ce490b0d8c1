/*
 * Extends GameTeamMinimumData with a formation ID and the team's player list, each mapped to a
 * snake_case JSON key. Merge pulls the four minimum-data properties from another
 * GameTeamMinimumData into this object. It leaves fieldFormationId and gamePlayers as they were,
 * so they have to be set separately.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using System.Collections.Generic;
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームチーム
    /// </summary>
    [Serializable]
    public class GameTeamDataGenerated : GameTeamMinimumData,
    GameHomeAndAwayEntity,
    GameTeamDataEntity,
    GameTeamMinimumDataEntity,
    GameTeamTypeEntity
    {

        /// <summary>
        /// A plain int, so a missing field_formation_id key leaves it at 0, which reads the same as
        /// an ID of 0.
        /// </summary>
        int _fieldFormationId;
        /// <summary>
        /// 配置図ID
        /// </summary>
        [JsonProperty(PropertyName = "field_formation_id")]
        public virtual int fieldFormationId
        {
            get { return _fieldFormationId; }
            set
            {
                _fieldFormationId = value;
            }
        }

        List<GamePlayerData> _gamePlayers;
        /// <summary>
        /// ゲームプレイヤー
        /// </summary>
        [JsonProperty(PropertyName = "game_players")]
        public virtual List<GamePlayerData> gamePlayers
        {
            get { return _gamePlayers; }
            set
            {
                _gamePlayers = value;
            }
        }


        /// <summary>
        /// Each line is a plain property set. team is assigned by reference with no clone made
        /// here, so after the call both objects point to the same team object.
        /// </summary>
        public virtual void Merge(GameTeamMinimumData data)
        {
            this.homeAndAwayStatus = data.homeAndAwayStatus;
            this.gameTeamType = data.gameTeamType;
            this.team = data.team;
            this.score = data.score;
        }
    }
}

/*
 * Abstract base holding the smallest per-team game record: home/away status, team type, the team
 * itself and its score, each bound to a JSON key. Every property is a virtual get/set over a
 * private field with no checks, so any int value, negatives included, is stored as received.
 * GameTeamDataGenerated.Merge reads exactly these four properties.
 */
using UnityEngine;

namespace Cyvarix.Models.Data
{
    using Cyvarix.Models.Data.Response;
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// ゲームチームの最小限データ
    /// </summary>
    [Serializable]
    public abstract class GameTeamMinimumDataGenerated : AbstractEntity,
    GameHomeAndAwayEntity,
    GameTeamMinimumDataEntity,
    GameTeamTypeEntity
    {

        /// <summary>
        /// Stored as a raw int; no enum conversion or range check is applied here.
        /// </summary>
        int _homeAndAwayStatus;
        /// <summary>
        /// ホーム・アウェイ
        /// </summary>
        [JsonProperty(PropertyName = "home_and_away_status")]
        public virtual int homeAndAwayStatus
        {
            get { return _homeAndAwayStatus; }
            set
            {
                _homeAndAwayStatus = value;
            }
        }

        int _gameTeamType;
        /// <summary>
        /// ゲームチームタイプ
        /// </summary>
        [JsonProperty(PropertyName = "game_team_type")]
        public virtual int gameTeamType
        {
            get { return _gameTeamType; }
            set
            {
                _gameTeamType = value;
            }
        }

        /// <summary>
        /// A reference type, so it stays null when the JSON has no team key or gives null for it.
        /// </summary>
        TeamMinimumData _team;
        /// <summary>
        /// チーム
        /// </summary>
        [JsonProperty(PropertyName = "team")]
        public virtual TeamMinimumData team
        {
            get { return _team; }
            set
            {
                _team = value;
            }
        }

        /// <summary>
        /// A missing score key gives 0, the same as a real score of zero.
        /// </summary>
        int _score;
        /// <summary>
        /// 得点
        /// </summary>
        [JsonProperty(PropertyName = "score")]
        public virtual int score
        {
            get { return _score; }
            set
            {
                _score = value;
            }
        }


    }
}

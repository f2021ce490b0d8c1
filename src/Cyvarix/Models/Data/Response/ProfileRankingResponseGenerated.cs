/*
 * Abstract JSON model for the player ranking response, extended by ProfileRankingResponse. It
 * carries audit timestamps, a pager for WithPageEntity, the player's own ranking entry and a list
 * of ranking rows, each mapped from a snake_case key onto a plain backing field.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Cyvarix.Models.Data;

namespace Cyvarix.Models.Data.Response
{
    /// <summary>
    /// プレイヤーランキングのデータ
    /// </summary>
    [Serializable]
    public abstract class ProfileRankingResponseGenerated : AbstractEntity, DateModifiedAuditEntity, ProfileRankingResponseEntity, WithPageEntity
    {
        #region プロパティー群
        
        /** 作成日 */
        private DateTime _createdAt;
        /// <summary>
        /// Parsed through the DateTimeConverter named here rather than Json.NET's default date
        /// handling; updatedAt uses the same converter.
        /// </summary>
        [JsonProperty("created_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime createdAt
        {
            get { return _createdAt; }
            set { _createdAt = value; }
        }
        

        /** 更新日 */
        private DateTime _updatedAt;
        [JsonProperty("updated_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime updatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }
        
        /** ページネーション情報 */
        private PagerData _pager;
        [JsonProperty("pager")]
    	public virtual PagerData pager
        {
            get { return _pager; }
            set { _pager = value; }
        }
        
        /** 自分のランキング情報 */
        private SeasonPlayerRankingLargeData _seasonPlayerRanking;
        /// <summary>
        /// Single entry for the player's own ranking, kept apart from the playerRankings list
        /// below.
        /// </summary>
        [JsonProperty("season_player_ranking")]
    	public virtual SeasonPlayerRankingLargeData seasonPlayerRanking
        {
            get { return _seasonPlayerRanking; }
            set { _seasonPlayerRanking = value; }
        }
        
        /** 指定したプレイヤー周辺のランキングデータ */
        private List<SeasonPlayerRankingDetailData> _playerRankings;
        /// <summary>
        /// Stays null, not empty, if the JSON has no player_rankings key, so readers should check
        /// before iterating.
        /// </summary>
        [JsonProperty("player_rankings")]
    	public virtual List<SeasonPlayerRankingDetailData> playerRankings
        {
            get { return _playerRankings; }
            set { _playerRankings = value; }
        }
        #endregion /プロパティー群
    
    }
}

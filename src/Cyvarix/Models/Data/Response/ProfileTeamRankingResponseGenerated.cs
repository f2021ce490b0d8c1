/*
 * Abstract JSON model for the team ranking response, extended by ProfileTeamRankingResponse.
 * Alongside a pager and audit timestamps it holds a block, the own team's ranking entry and the
 * page of team ranking rows. Every property simply stores what Json.NET assigns under its
 * snake_case key.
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
    /// プロフィールページに必要な情報
    /// </summary>
    [Serializable]
    public abstract class ProfileTeamRankingResponseGenerated : AbstractEntity, DateModifiedAuditEntity, ProfileTeamRankingResponseEntity, WithPageEntity
    {
        #region プロパティー群
        
        /** ページングのデータ */
        private PagerData _pager;
        /// <summary>
        /// Satisfies WithPageEntity; the paging details themselves live in PagerData.
        /// </summary>
        [JsonProperty("pager")]
    	public virtual PagerData pager
        {
            get { return _pager; }
            set { _pager = value; }
        }
        

        /** 作成日時 */
        private DateTime _createdAt;
        /// <summary>
        /// Both timestamps go through DateTimeConverter, so their parsing follows that converter
        /// rather than Json.NET defaults.
        /// </summary>
        [JsonProperty("created_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime createdAt
        {
            get { return _createdAt; }
            set { _createdAt = value; }
        }
        

        /** 更新日時 */
        private DateTime _updatedAt;
        [JsonProperty("updated_at")]
        [JsonConverter(typeof(DateTimeConverter))]
    	public virtual DateTime updatedAt
        {
            get { return _updatedAt; }
            set { _updatedAt = value; }
        }
        
        /** ブロック */
        private BlockNormalData _block;
        [JsonProperty("block")]
    	public virtual BlockNormalData block
        {
            get { return _block; }
            set { _block = value; }
        }
        
        /** 自分の学校チームのランキングデータ */
        private SeasonTeamRankingNormalData _seasonTeamRanking;
        /// <summary>
        /// The own team's ranking uses SeasonTeamRankingNormalData, a different type from the
        /// TeamRankingData rows in teamRankings.
        /// </summary>
        [JsonProperty("season_team_ranking")]
    	public virtual SeasonTeamRankingNormalData seasonTeamRanking
        {
            get { return _seasonTeamRanking; }
            set { _seasonTeamRanking = value; }
        }
        
        /** 指定したランキング情報のデータ */
        private List<TeamRankingData> _teamRankings;
        /// <summary>
        /// Left null when the key is absent; an empty JSON array gives an empty list instead.
        /// </summary>
        [JsonProperty("team_rankings")]
    	public virtual List<TeamRankingData> teamRankings
        {
            get { return _teamRankings; }
            set { _teamRankings = value; }
        }
        #endregion /プロパティー群
    
    }
}

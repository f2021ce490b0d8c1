/*
 * Abstract JSON model for the team score response, extended by ProfileTeamScoreResponse. It pairs
 * lists of season scores and team trophies with a trophy total, a block and a rank, all read from
 * snake_case keys into plain backing fields.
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
    /// プロフィールページに必要なチーム情報
    /// </summary>
    [Serializable]
    public abstract class ProfileTeamScoreResponseGenerated : AbstractEntity, ProfileTeamScoreResponseEntity
    {
        #region プロパティー群
        
        /** 学校チームスコアデータ */
        private List<TeamSeasonScoreDetailData> _teamSeasonScores;
        /// <summary>
        /// Each element is a TeamSeasonScoreDetailData, so its batting, earned-run and win averages
        /// arrive as strings, not numbers.
        /// </summary>
        [JsonProperty("team_season_scores")]
    	public virtual List<TeamSeasonScoreDetailData> teamSeasonScores
        {
            get { return _teamSeasonScores; }
            set { _teamSeasonScores = value; }
        }
        
        /** チーム称号データ */
        private List<TeamTrophyLargeData> _teamTrophies;
        [JsonProperty("team_trophies")]
    	public virtual List<TeamTrophyLargeData> teamTrophies
        {
            get { return _teamTrophies; }
            set { _teamTrophies = value; }
        }
        
        /** 獲得した称号の数 */
        private int _totalTeamTrophiesNum;
        /// <summary>
        /// Kept as its own field: nothing here derives it from teamTrophies or checks that the two
        /// agree.
        /// </summary>
        [JsonProperty("total_team_trophies_num")]
    	public virtual int totalTeamTrophiesNum
        {
            get { return _totalTeamTrophiesNum; }
            set { _totalTeamTrophiesNum = value; }
        }
        
        /** 校ブロック */
        private BlockMinimumData _block;
        [JsonProperty("block")]
    	public virtual BlockMinimumData block
        {
            get { return _block; }
            set { _block = value; }
        }
        
        /** リーグ順位 */
        private RankMinimumData _rank;
        /// <summary>
        /// Rank here is a RankMinimumData object, unlike the integer rank fields of the season
        /// score types.
        /// </summary>
        [JsonProperty("rank")]
    	public virtual RankMinimumData rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        #endregion /プロパティー群
    
    }
}

/*
 * Concrete JSON model adding string batting, earned-run and win averages to the large team season
 * score data it inherits. Merge fills inherited season fields from a separate
 * TeamSeasonScoreLargeData, joining two pieces into one detail record.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamSeasonScoreの詳細情報データ
    /// </summary>
    [Serializable]
    public class TeamSeasonScoreDetailDataGenerated : TeamSeasonScoreLargeData, TeamSeasonScoreDetailDataEntity
    {
        #region プロパティー群
        
        /** 打率 */
        private string _battingAverage;
        /// <summary>
        /// The averages are strings, so no arithmetic is done on them in these classes.
        /// </summary>
        [JsonProperty("batting_average")]
    	public virtual string battingAverage
        {
            get { return _battingAverage; }
            set { _battingAverage = value; }
        }
        
        /** 防御率 */
        private string _earnedRunAverage;
        [JsonProperty("earned_run_average")]
    	public virtual string earnedRunAverage
        {
            get { return _earnedRunAverage; }
            set { _earnedRunAverage = value; }
        }
        
        /** 勝率 */
        private string _winAverage;
        [JsonProperty("win_average")]
    	public virtual string winAverage
        {
            get { return _winAverage; }
            set { _winAverage = value; }
        }
        #endregion /プロパティー群
    
        /// <summary>TeamSeasonScoreLargeDataのデータを受け取る</summary>
        /// <param name='data'>TeamSeasonScoreLargeData</param>
        public virtual void Merge(TeamSeasonScoreLargeData data)
        {
            // Copies only seasonId, earnedRun, run and rank; the three averages keep their values,
            // and game, bottomRank, win and lose are copied instead by the base
            // Merge(TeamSeasonScoreNormalData).
            seasonId = data.seasonId;
    		earnedRun = data.earnedRun;
    		run = data.run;
    		rank = data.rank;
        }
    
    }
}

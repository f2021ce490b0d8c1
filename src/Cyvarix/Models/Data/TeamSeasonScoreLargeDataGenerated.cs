/*
 * Concrete JSON model extending the normal team season score data with season id, earned runs and
 * runs. Its Merge copies the normal-data fields from another object so separately delivered parts
 * can be joined into one record; the detail subclass adds a second Merge for this level.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamSeasonScoreの詳細情報をもったデータ
    /// Listには非カプセル化するので、TeamSeasonScoreDetailDataは、TeamSeasonDetailData + TeamSeasonLargeData で結合して作る
    /// </summary>
    [Serializable]
    public class TeamSeasonScoreLargeDataGenerated : TeamSeasonScoreNormalData, TeamSeasonScoreLargeDataEntity
    {
        #region プロパティー群
        
        /** シーズンID */
        private int _seasonId;
        [JsonProperty("season_id")]
    	public virtual int seasonId
        {
            get { return _seasonId; }
            set { _seasonId = value; }
        }
        
        /** 自責点 */
        private int _earnedRun;
        [JsonProperty("earned_run")]
    	public virtual int earnedRun
        {
            get { return _earnedRun; }
            set { _earnedRun = value; }
        }
        
        /** 打点 */
        private int _run;
        [JsonProperty("run")]
    	public virtual int run
        {
            get { return _run; }
            set { _run = value; }
        }
        
        private int _rank;
        #endregion /プロパティー群
    
        /// <summary>TeamSeasonScoreNormalDataのデータを受け取る</summary>
        /// <param name='data'>TeamSeasonScoreNormalData</param>
        public virtual void Merge(TeamSeasonScoreNormalData data)
        {
            // Overwrites game, rank, bottomRank, win and lose from data; seasonId, earnedRun and
            // run are left untouched. A null data throws NullReferenceException on this first
            // read.
            game = data.game;
    		rank = data.rank;
    		bottomRank = data.bottomRank;
    		win = data.win;
    		lose = data.lose;
        }
    
    }
}

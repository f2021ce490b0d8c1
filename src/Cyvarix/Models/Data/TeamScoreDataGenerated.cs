/*
 * Abstract JSON model bundling one team's season score detail with its block, league and an
 * integer number, extended by TeamScoreData. Unlike the other data types here it is not marked
 * Serializable.
 */
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamScoreの基礎的に共通なデータを詰め込んだもの
    /// </summary>
    public abstract class TeamScoreDataGenerated : AbstractEntity, TeamScoreDataEntity
    {
        #region プロパティー群
        
        /** TeamSeasonScoreの詳細データ */
        private TeamSeasonScoreDetailData _teamSeasonScore;
        /// <summary>
        /// Holds the full detail type, which inherits the normal and large season score fields as
        /// well.
        /// </summary>
        [JsonProperty("team_season_score")]
    	public virtual TeamSeasonScoreDetailData teamSeasonScore
        {
            get { return _teamSeasonScore; }
            set { _teamSeasonScore = value; }
        }
        
        /** 学校ブロック */
        private BlockMinimumData _block;
        [JsonProperty("block")]
    	public virtual BlockMinimumData block
        {
            get { return _block; }
            set { _block = value; }
        }
        
        /** 学校リーグ */
        private LeagueMinimumData _league;
        [JsonProperty("league")]
    	public virtual LeagueMinimumData league
        {
            get { return _league; }
            set { _league = value; }
        }
        
        /** 学校番号 */
        private int _number;
        /// <summary>
        /// A plain int, so a response without a number key leaves it at 0.
        /// </summary>
        [JsonProperty("number")]
    	public virtual int number
        {
            get { return _number; }
            set { _number = value; }
        }
        #endregion /プロパティー群
    
    }
}

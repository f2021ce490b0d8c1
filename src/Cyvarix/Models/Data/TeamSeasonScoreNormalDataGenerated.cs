/*
 * Abstract JSON model for the basic team season record: games, league and block ranks, wins and
 * losses, each read as an int from its snake_case key. It roots the chain extended by
 * TeamSeasonScoreNormalData and then the large and detail types; the large type's Merge copies all
 * five of these fields.
 */
using System;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cyvarix.Models.Data
{
    /// <summary>
    /// TeamSeasonScoreの一般的個所のデータ
    /// Listには非カプセル化するので、TeamSeasonScoreGeneralDataは、TeamSeasonGeneralData + TeamGeneralData で結合して作る
    /// </summary>
    [Serializable]
    public abstract class TeamSeasonScoreNormalDataGenerated : AbstractEntity, TeamSeasonScoreNormalDataEntity
    {
        #region プロパティー群
        
        /** チームの試合数 */
        private int _game;
        [JsonProperty("game")]
    	public virtual int game
        {
            get { return _game; }
            set { _game = value; }
        }
        
        /** リーグ順位 */
        private int _rank;
        /// <summary>
        /// rank is the league position and bottomRank the block position; both are plain ints that
        /// stay 0 when their keys are missing.
        /// </summary>
        [JsonProperty("rank")]
    	public virtual int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        
        /** ブロック順位 */
        private int _bottomRank;
        [JsonProperty("bottom_rank")]
    	public virtual int bottomRank
        {
            get { return _bottomRank; }
            set { _bottomRank = value; }
        }
        
        /** 勝った回数 */
        private int _win;
        [JsonProperty("win")]
    	public virtual int win
        {
            get { return _win; }
            set { _win = value; }
        }
        
        /** 負けた回数 */
        private int _lose;
        [JsonProperty("lose")]
    	public virtual int lose
        {
            get { return _lose; }
            set { _lose = value; }
        }
        #endregion /プロパティー群
    
    }
}

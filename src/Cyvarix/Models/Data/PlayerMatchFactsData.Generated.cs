/*
 * Holds one field player's match statistics: the counters inherited from MatchFactsData plus a
 * defense contribution count read from the "defense_count" JSON key. Merge overwrites the
 * inherited counters from another MatchFactsData instance and leaves defenseCount as it was.
 */
namespace Cyvarix.Models.Data
{
	using System;
	using Newtonsoft.Json;
	using Cyvarix.Models.Data.Response;
    
    /// <summary>
    /// フィールド選手マッチ結果
    /// </summary>
	[Serializable]
	public class PlayerMatchFactsDataGenerated : global::Cyvarix.Models.Data.MatchFactsData, global::Cyvarix.Models.Data.MatchFactsDataEntity, global::Cyvarix.Models.Data.PlayerMatchFactsDataEntity
	{
		/// <summary>
		/// DF貢献数
		/// </summary>
        private int _defenseCount;

        public PlayerMatchFactsDataGenerated ()
        {
        }
        
        /// <summary>
        /// DF貢献数
        /// </summary>
        [JsonProperty(PropertyName = "defense_count")]
        public virtual int defenseCount
        {
            get
            {
                return this._defenseCount;
            }
            set
            {
				this._defenseCount = value;
            }
        }
        
        /// <summary>
        /// EntityをもとにModelにデータをマージする
        /// </summary>
        public virtual void Merge(global::Cyvarix.Models.Data.MatchFactsData data)
        {
			// Merge overwrites and does not accumulate: each of the fourteen counters takes the
			// source value, so merging a source with shotCount 3 into an instance with 5 leaves 3.
			// A null data throws NullReferenceException on this first read, before anything is
			// assigned.
			this.shotCount = data.shotCount;
			this.shotOnGoalCount = data.shotOnGoalCount;
			this.shotSuccessCount = data.shotSuccessCount;
			this.passCount = data.passCount;
			this.passSuccessCount = data.passSuccessCount;
			this.assistCount = data.assistCount;
			this.tackleCount = data.tackleCount;
			this.interceptCount = data.interceptCount;
			this.saveCount = data.saveCount;
			this.foulCount = data.foulCount;
			this.yellowCardNum = data.yellowCardNum;
			this.redCardNum = data.redCardNum;
			this.cornerKickCount = data.cornerKickCount;
			this.freeKickCount = data.freeKickCount;
        }
	}
}

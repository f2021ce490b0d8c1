/*
 * Extends PlayerMatchFactsData with a player's totalScore. Merge copies the fifteen counters, from
 * shots and passes through cards, set pieces and defense, from another record and leaves
 * totalScore as it was.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Cyvarix.Models.Data.Response;
namespace Cyvarix.Models.Data{
	[System.Serializable]
	public class GamePlayerMatchFactsDataGenerated : PlayerMatchFactsData, GamePlayerMatchFactsDataEntity, MatchFactsDataEntity, PlayerMatchFactsDataEntity{
		private int _totalScore;
		public GamePlayerMatchFactsDataGenerated():base() {
		}
        	
		/// <summary>
		/// Merge assigns the counters; it does not add them. Merging a record with shotCount 3 into
		/// one with shotCount 2 leaves 3, not 5, and totalScore is not recomputed from the
		/// counters.
		/// </summary>
		public virtual void Merge(PlayerMatchFactsData data){
			shotCount = data.shotCount;
			shotOnGoalCount = data.shotOnGoalCount;
			shotSuccessCount = data.shotSuccessCount;
			passCount = data.passCount;
			passSuccessCount = data.passSuccessCount;
			assistCount = data.assistCount;
			tackleCount = data.tackleCount;
			interceptCount = data.interceptCount;
			saveCount = data.saveCount;
			foulCount = data.foulCount;
			yellowCardNum = data.yellowCardNum;
			redCardNum = data.redCardNum;
			cornerKickCount = data.cornerKickCount;
			freeKickCount = data.freeKickCount;
			defenseCount = data.defenseCount;
		}

		[JsonProperty("total_score")] 
		virtual public int totalScore{
			get {
				return _totalScore;
			}
			set {
				_totalScore = value;
			}
		}

	}
}

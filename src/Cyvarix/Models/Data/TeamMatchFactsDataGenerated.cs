/*
 * Extends MatchFactsData with team-level totals: goals against, won, drawn and lost game counts,
 * and a pass success rate. Merge refills the fourteen inherited per-match counters from an
 * existing MatchFactsData.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamMatchFactsDataGenerated : MatchFactsData, MatchFactsDataEntity, TeamMatchFactsDataEntity
	{
		/// <summary>
		/// Merge never writes goalsAgainst or the three game counts, so they keep whatever Json.NET
		/// or earlier code set.
		/// </summary>
		[JsonProperty("goals_against")]
		public virtual int goalsAgainst { get; set; }
		[JsonProperty("games_won_count")]
		public virtual int gamesWonCount { get; set; }
		[JsonProperty("games_drew_count")]
		public virtual int gamesDrewCount { get; set; }
		[JsonProperty("games_lost_count")]
		public virtual int gamesLostCount { get; set; }
		/// <summary>
		/// passSuccessRate is an int read as given; nothing here recomputes it from passCount and
		/// passSuccessCount.
		/// </summary>
		[JsonProperty("pass_success_rate")]
		public virtual int passSuccessRate { get; set; }

		/// <summary>
		/// Copies the fourteen counters from shotCount through freeKickCount; the five team-level
		/// members declared here stay unchanged.
		/// </summary>
		public virtual void Merge(MatchFactsData data)
		{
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

/*
 * Extends TeamAppealLargeData with an integer status read from JSON. Its Merge refills every
 * inherited member, including teamAppeal, from an existing TeamAppealLargeData.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamAppealRequestedLargeDataGenerated : TeamAppealLargeData, IdentifiableLongEntity, LeagueEntity, TeamAppealLargeDataEntity, TeamAppealRequestedLargeDataEntity, TeamDetailDataEntity, TeamLargeDataEntity, TeamMinimumDataEntity
	{
		[JsonProperty("status")]
		public virtual int status { get; set; }

		/// <summary>
		/// Copies fourteen members, the thirteen team fields plus teamAppeal, and leaves status
		/// unchanged. The parameter type differs from the base Merge, so this is an overload, not
		/// an override. A null argument throws.
		/// </summary>
		public virtual void Merge(TeamAppealLargeData data)
		{
			this.id = data.id;
			this.leagueId = data.leagueId;
			this.name = data.name;
			this.shortName = data.shortName;
			this.teamEmblem = data.teamEmblem;
			this.countryId = data.countryId;
			this.isPrivate = data.isPrivate;
			this.teamCode = data.teamCode;
			this.userNum = data.userNum;
			this.adminUserId = data.adminUserId;
			this.block = data.block;
			this.seasonTeamRanking = data.seasonTeamRanking;
			this.teamCoach = data.teamCoach;
			this.teamAppeal = data.teamAppeal;
		}
	}
}

/*
 * Extends TeamDetailData with one TeamAppealData object read from team_appeal. It also adds a
 * Merge that refills the inherited team fields from an existing TeamDetailData.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamAppealLargeDataGenerated : TeamDetailData, IdentifiableLongEntity, LeagueEntity, TeamAppealLargeDataEntity, TeamDetailDataEntity, TeamLargeDataEntity, TeamMinimumDataEntity
	{
		[JsonProperty("team_appeal")]
		public virtual TeamAppealData teamAppeal { get; set; }

		/// <summary>
		/// Copies the thirteen members visible on TeamDetailData onto this instance and leaves
		/// teamAppeal as it was. A null argument throws NullReferenceException on the first read.
		/// </summary>
		public virtual void Merge(TeamDetailData data)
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
		}
	}
}

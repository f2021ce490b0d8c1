/*
 * Extends TeamLargeData with three nested objects: a block, a season team ranking and a team
 * coach. Its Merge refills the ten inherited team fields from an existing TeamLargeData.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamDetailDataGenerated : TeamLargeData, IdentifiableLongEntity, LeagueEntity, TeamDetailDataEntity, TeamLargeDataEntity, TeamMinimumDataEntity
	{
		[JsonProperty("block")]
		public virtual BlockMinimumData block { get; set; }
		[JsonProperty("season_team_ranking")]
		public virtual SeasonTeamRankingMinimumData seasonTeamRanking { get; set; }
		[JsonProperty("team_coach")]
		public virtual TeamCoachLargeData teamCoach { get; set; }

		/// <summary>
		/// Copies the ten members visible on TeamLargeData and leaves block, seasonTeamRanking and
		/// teamCoach unchanged. Copy them separately if they also need refreshing. A null argument
		/// throws.
		/// </summary>
		public virtual void Merge(TeamLargeData data)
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
		}
	}
}

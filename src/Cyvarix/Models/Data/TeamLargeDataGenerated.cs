/*
 * Extends TeamMinimumData with a team code, a member count and a long admin user id. Merge refills
 * the seven inherited minimal fields from an existing TeamMinimumData.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamLargeDataGenerated : TeamMinimumData, IdentifiableLongEntity, LeagueEntity, TeamLargeDataEntity, TeamMinimumDataEntity
	{
		[JsonProperty("team_code")]
		public virtual string teamCode { get; set; }
		[JsonProperty("user_num")]
		public virtual int userNum { get; set; }
		[JsonProperty("admin_user_id")]
		public virtual long adminUserId { get; set; }

		/// <summary>
		/// Copies the seven members declared on the minimal team record and leaves teamCode,
		/// userNum and adminUserId unchanged. A null argument throws.
		/// </summary>
		public virtual void Merge(TeamMinimumData data)
		{
			this.id = data.id;
			this.leagueId = data.leagueId;
			this.name = data.name;
			this.shortName = data.shortName;
			this.teamEmblem = data.teamEmblem;
			this.countryId = data.countryId;
			this.isPrivate = data.isPrivate;
		}
	}
}

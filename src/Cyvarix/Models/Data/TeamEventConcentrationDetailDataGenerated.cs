/*
 * Extends TeamEventConcentrationLargeData with the user and player objects read from JSON. Its
 * Merge refills the nine inherited fields from an existing large record.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamEventConcentrationDetailDataGenerated : TeamEventConcentrationLargeData, DateModifiedAuditEntity, IdentifiableEntity, TeamEventConcentrationDetailDataEntity, TeamEventConcentrationLargeDataEntity
	{
		[JsonProperty("user")]
		public virtual UserMinimumData user { get; set; }
		[JsonProperty("player")]
		public virtual PlayerLargeData player { get; set; }

		/// <summary>
		/// Copies id, createdAt, updatedAt, teamId, type, userId, eventId, ratio and expiredAt, and
		/// leaves user and player as they were. A null argument throws.
		/// </summary>
		public virtual void Merge(TeamEventConcentrationLargeData data)
		{
			this.id = data.id;
			this.createdAt = data.createdAt;
			this.updatedAt = data.updatedAt;
			this.teamId = data.teamId;
			this.type = data.type;
			this.userId = data.userId;
			this.eventId = data.eventId;
			this.ratio = data.ratio;
			this.expiredAt = data.expiredAt;
		}
	}
}

/*
 * Extends TeamEventCheerLargeData with the UserMinimumData and PlayerLargeData objects read from
 * user and player. Its Merge refills the nine inherited fields.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class TeamEventCheerDetailDataGenerated : TeamEventCheerLargeData, DateModifiedAuditEntity, IdentifiableEntity, TeamEventCheerDetailDataEntity, TeamEventCheerLargeDataEntity
	{
		[JsonProperty("user")]
		public virtual UserMinimumData user { get; set; }
		[JsonProperty("player")]
		public virtual PlayerLargeData player { get; set; }

		/// <summary>
		/// Copies all nine inherited members, from id through expiredAt, and leaves user and player
		/// unchanged. A null argument throws NullReferenceException.
		/// </summary>
		public virtual void Merge(TeamEventCheerLargeData data)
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

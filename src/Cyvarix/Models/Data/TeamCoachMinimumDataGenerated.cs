/*
 * Smallest coach record: a long id, a display name and an integer coach id. These match the
 * members TeamCoachLargeData's Merge copies.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamCoachMinimumDataGenerated : AbstractEntity, IdentifiableLongEntity, TeamCoachMinimumDataEntity
	{
		[JsonProperty("id")]
		public virtual long id { get; set; }
		[JsonProperty("name")]
		public virtual string name { get; set; }
		[JsonProperty("coach_id")]
		public virtual int coachId { get; set; }
	}
}

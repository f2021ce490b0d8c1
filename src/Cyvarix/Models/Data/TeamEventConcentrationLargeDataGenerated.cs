/*
 * Has the same shape as the cheer record, with ids, a float ratio and three DateTimeConverter
 * timestamps. Its type uses TeamEventConcentrationLargeData.Type, its own enum, so the two kinds
 * keep separate type values.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamEventConcentrationLargeDataGenerated : AbstractEntity, DateModifiedAuditEntity, IdentifiableEntity, TeamEventConcentrationLargeDataEntity
	{
		[JsonProperty("id")]
		public virtual int id { get; set; }
		[JsonProperty("created_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime createdAt { get; set; }
		[JsonProperty("updated_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime updatedAt { get; set; }
		/// <summary>
		/// teamId and userId are long while id and eventId are int, so widths differ between these
		/// ids.
		/// </summary>
		[JsonProperty("team_id")]
		public virtual long teamId { get; set; }
		[JsonProperty("type")]
		public virtual TeamEventConcentrationLargeData.Type type { get; set; }
		[JsonProperty("user_id")]
		public virtual long userId { get; set; }
		[JsonProperty("event_id")]
		public virtual int eventId { get; set; }
		/// <summary>
		/// ratio is a float taken as given; no range is enforced here.
		/// </summary>
		[JsonProperty("ratio")]
		public virtual float ratio { get; set; }
		[JsonProperty("expired_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime expiredAt { get; set; }
	}
}

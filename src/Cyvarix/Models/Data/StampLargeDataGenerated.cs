/*
 * Describes a stamp with an id, a name, a type code and a sort order. It also carries a validity
 * window that satisfies TermEntity.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class StampLargeDataGenerated : AbstractEntity, IdentifiableEntity, SortableEntity, StampLargeDataEntity, TermEntity
	{
		[JsonProperty("id")]
		public virtual int id { get; set; }
		/// <summary>
		/// startAt and endAt both go through the same DateTimeConverter, so the two window bounds
		/// are read in one consistent way.
		/// </summary>
		[JsonProperty("start_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime startAt { get; set; }
		[JsonProperty("end_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime endAt { get; set; }
		[JsonProperty("sort_order")]
		public virtual int sortOrder { get; set; }
		[JsonProperty("name")]
		public virtual string name { get; set; }
		[JsonProperty("type")]
		public virtual int type { get; set; }
	}
}

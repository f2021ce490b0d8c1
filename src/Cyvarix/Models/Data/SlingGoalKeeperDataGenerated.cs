/*
 * Describes one goalkeeper entry for an event: an id, a name, a grade, a score range and three
 * integer id lists. Json.NET fills all of them from snake_case keys.
 */
using System;
using System.Collections.Generic;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class SlingGoalKeeperDataGenerated : AbstractEntity, IdentifiableEntity, SlingGoalKeeperDataEntity
	{
		[JsonProperty("id")]
		public virtual int id { get; set; }
		[JsonProperty("event_id")]
		public virtual int eventId { get; set; }
		[JsonProperty("name")]
		public virtual string name { get; set; }
		[JsonProperty("grade")]
		public virtual int grade { get; set; }
		/// <summary>
		/// scoreRangeFrom and scoreRangeTo are two independent ints, and nothing here checks how
		/// they relate.
		/// </summary>
		[JsonProperty("score_range_from")]
		public virtual int scoreRangeFrom { get; set; }
		[JsonProperty("score_range_to")]
		public virtual int scoreRangeTo { get; set; }
		/// <summary>
		/// The three lists have no converter, so a missing key or a JSON null leaves the list null
		/// rather than empty.
		/// </summary>
		[JsonProperty("avatar_part_ids")]
		public virtual List<int> avatarPartIds { get; set; }
		[JsonProperty("avatar_part_color_indexes")]
		public virtual List<int> avatarPartColorIndexes { get; set; }
		[JsonProperty("game_item_ids")]
		public virtual List<int> gameItemIds { get; set; }
	}
}

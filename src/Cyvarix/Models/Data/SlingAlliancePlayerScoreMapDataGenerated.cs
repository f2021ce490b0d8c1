/*
 * Carries an event id, a sequence number and a score read from JSON, with each snake_case key
 * mapped to a camelCase property.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class SlingAlliancePlayerScoreMapDataGenerated : AbstractEntity, SlingAlliancePlayerScoreMapDataEntity
	{
		[JsonProperty("event_id")]
		public virtual int eventId { get; set; }
		[JsonProperty("sequence")]
		public virtual int sequence { get; set; }
		[JsonProperty("score")]
		public virtual int score { get; set; }
	}
}

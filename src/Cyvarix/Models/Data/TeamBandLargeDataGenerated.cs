/*
 * Holds an expiry time parsed by DateTimeConverter and an integer ability gauge percentage.
 * Nothing here bounds that percentage.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamBandLargeDataGenerated : AbstractEntity, TeamBandLargeDataEntity
	{
		[JsonProperty("expired_at")]
		[JsonConverter(typeof(DateTimeConverter))]
		public virtual DateTime expiredAt { get; set; }
		[JsonProperty("ability_gauge_percent")]
		public virtual int abilityGaugePercent { get; set; }
	}
}

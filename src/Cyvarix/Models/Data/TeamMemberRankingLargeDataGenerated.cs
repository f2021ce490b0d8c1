/*
 * Minimal ranking entry of two integers, rank and score, read from JSON; the detail variant
 * repeats them and adds a player.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamMemberRankingLargeDataGenerated : AbstractEntity, TeamMemberRankingLargeDataEntity
	{
		[JsonProperty("rank")]
		public virtual int rank { get; set; }
		[JsonProperty("score")]
		public virtual int score { get; set; }
	}
}

/*
 * Holds a rank and score together with the TeamPlayerData they belong to. It declares those two
 * fields again instead of inheriting the large ranking type.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamMemberRankingDetailDataGenerated : AbstractEntity, TeamMemberRankingDetailDataEntity, TeamMemberRankingLargeDataEntity
	{
		[JsonProperty("rank")]
		public virtual int rank { get; set; }
		[JsonProperty("score")]
		public virtual int score { get; set; }
		[JsonProperty("player")]
		public virtual TeamPlayerData player { get; set; }
	}
}

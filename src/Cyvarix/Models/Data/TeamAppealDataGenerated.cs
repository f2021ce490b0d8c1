/*
 * Holds an integer play-style code and a free-text appeal string, both read from snake_case JSON
 * keys.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamAppealDataGenerated : AbstractEntity, TeamAppealDataEntity
	{
		[JsonProperty("play_style")]
		public virtual int playStyle { get; set; }
		[JsonProperty("appeal_text")]
		public virtual string appealText { get; set; }
	}
}

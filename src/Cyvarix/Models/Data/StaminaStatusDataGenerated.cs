/*
 * Holds three integers read from JSON: min, max and a type code. Nothing here checks that min
 * stays at or below max.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class StaminaStatusDataGenerated : AbstractEntity, StaminaStatusDataEntity
	{
		[JsonProperty("min")]
		public virtual int min { get; set; }
		[JsonProperty("max")]
		public virtual int max { get; set; }
		[JsonProperty("type")]
		public virtual int type { get; set; }
	}
}

/*
 * Pairs a SquareType enum with attrs typed as object. Json.NET fills attrs with a raw JSON token
 * that the caller must interpret.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class SquareDataGenerated : AbstractEntity, SquareDataEntity
	{
		[JsonProperty("type")]
		public virtual SquareData.SquareType type { get; set; }
		[JsonProperty("attrs")]
		public virtual object attrs { get; set; }
	}
}

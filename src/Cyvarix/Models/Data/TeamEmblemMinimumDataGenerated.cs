/*
 * Describes an emblem by two integers, image_number and color_number, both read directly from JSON
 * with no range checks.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class TeamEmblemMinimumDataGenerated : AbstractEntity, TeamEmblemMinimumDataEntity
	{
		[JsonProperty("image_number")]
		public virtual int imageNumber { get; set; }
		[JsonProperty("color_number")]
		public virtual int colorNumber { get; set; }
	}
}

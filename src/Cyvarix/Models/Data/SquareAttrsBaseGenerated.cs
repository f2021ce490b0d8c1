/*
 * Wraps one nested SquareData taken from the reverse_square JSON key, so one square description
 * can contain another.
 */
using System;
using Const;
using Cyvarix.Models.Data.Response;
using Newtonsoft.Json;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public abstract class SquareAttrsBaseGenerated : AbstractEntity, SquareAttrsBaseEntity
	{
		[JsonProperty("reverse_square")]
		public virtual SquareData reverseSquare { get; set; }
	}
}

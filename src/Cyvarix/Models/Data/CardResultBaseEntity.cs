/*
 * Gives every card result contract a common list of square data.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface CardResultBaseEntity
	{
		List<SquareData> squares { get; set; }
	}
}

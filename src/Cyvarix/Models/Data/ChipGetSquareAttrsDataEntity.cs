/*
 * Keeps two integer chip lists, one named for stops and one for passes.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface ChipGetSquareAttrsDataEntity : SquareAttrsBaseEntity
	{
		List<int> stopChips { get; set; }
		List<int> passChips { get; set; }
	}
}

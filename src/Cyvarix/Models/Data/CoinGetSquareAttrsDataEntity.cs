/*
 * Keeps two integer coin lists, one named for stops and one for passes.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface CoinGetSquareAttrsDataEntity : SquareAttrsBaseEntity
	{
		List<int> stopCoins { get; set; }
		List<int> passCoins { get; set; }
	}
}

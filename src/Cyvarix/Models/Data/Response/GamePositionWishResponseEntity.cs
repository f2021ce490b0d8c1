/*
 * Response holding the wished position ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface GamePositionWishResponseEntity
	{
		List<int> positionIds { get; set;}
	}
}

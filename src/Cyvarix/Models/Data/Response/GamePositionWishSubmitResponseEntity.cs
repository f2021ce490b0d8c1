/*
 * Position wish submit response: a list of position ids, the same shape as the wish response.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
	public interface GamePositionWishSubmitResponseEntity
	{
		List<int> positionIds { get; set;}
	}
}

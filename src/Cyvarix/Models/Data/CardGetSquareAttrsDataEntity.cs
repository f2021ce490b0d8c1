/*
 * Lists the item ids held in a card-get square's attributes.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface CardGetSquareAttrsDataEntity : SquareAttrsBaseEntity
	{
		List<int> itemIds { get; set; }
	}
}

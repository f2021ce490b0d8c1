/*
 * Describes a sortable, term-bound collection group by title, type and its list of item ids.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface CollectionGroupDataEntity : IdentifiableEntity, SortableEntity, TermEntity
	{
		string title { get; set; }
		int type { get; set; }
		List<int> itemIds { get; set; }
	}
}

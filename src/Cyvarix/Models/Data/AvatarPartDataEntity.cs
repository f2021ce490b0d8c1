/*
 * Describes a sortable avatar part: name, part type, common flag, texture code, available colors
 * as strings and a list of random color indexes.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface AvatarPartDataEntity : IdentifiableEntity, SortableEntity
	{
		string name { get; set; }
		int partType { get; set; }
		bool isCommon { get; set; }
		int textureCode { get; set; }
		List<string> availableColors { get; set; }
		List<int> randomColorIndexes { get; set; }
	}
}

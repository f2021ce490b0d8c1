/*
 * Contract for a story that holds its ordered serif entries.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data
{
	public interface StoryDataEntity : IdentifiableEntity
	{
		List< StorySerifLargeData > storySerifs { get; set; }
	}
}

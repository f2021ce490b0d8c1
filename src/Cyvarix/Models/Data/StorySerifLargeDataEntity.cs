/*
 * Contract for one story serif entry. It names the story, the character and how that character is
 * shown, plus two text lines.
 */
using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// The SortableEntity members set where this entry falls among the story's serifs.
	/// </summary>
	public interface StorySerifLargeDataEntity : IdentifiableEntity, SortableEntity
	{
		int storyId { get; set; }
		StorySerifLargeData.Type type { get; set; }
		/// <summary>
		/// Character shape comes from Const enums, while cheek and sweat are plain bool and int.
		/// </summary>
		Const.CharacterType characterType { get; set; }
		int characterId { get; set; }
		Const.CharacterStanding standing { get; set; }
		Const.CharacterExpression expression { get; set; }
		bool cheek { get; set; }
		int sweat { get; set; }
		string serif1 { get; set; }
		string serif2 { get; set; }
		string playerName { get; set; }
	}
}

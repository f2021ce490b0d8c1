/*
 * Describes an area that carries an id, a sort order and a term, plus its type, ability icon type,
 * level cap and image number.
 */
namespace Cyvarix.Models.Data
{
	public interface AreaLargeDataEntity : IdentifiableEntity, SortableEntity, TermEntity
	{
		string name { get; set; }
		AreaLargeData.AreaType type { get; set; }
		Const.AbilityIconType abilityIconType { get; set; }
		int maxLevel { get; set; }
		int imageNumber { get; set; }
	}
}

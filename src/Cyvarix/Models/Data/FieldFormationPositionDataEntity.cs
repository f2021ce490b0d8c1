/*
 * Places a sortable position of a formation at field x and y.
 */
namespace Cyvarix.Models.Data
{
	public interface FieldFormationPositionDataEntity : IdentifiableEntity, PositionEntity, SortableEntity
	{
		int formationId { get; set; }
		int fieldX { get; set; }
		int fieldY { get; set; }
	}
}

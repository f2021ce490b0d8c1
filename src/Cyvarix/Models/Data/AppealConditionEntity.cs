/*
 * Pairs a position type with a play style, both as plain integer codes.
 */
namespace Cyvarix.Models.Data
{
	public interface AppealConditionEntity
	{
		int positionType { get; set; }
		int playStyle { get; set; }
	}
}

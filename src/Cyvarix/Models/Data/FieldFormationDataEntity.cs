/*
 * Describes a formation with its strategy type, name, coach comments for each side, explanation
 * and a common flag.
 */
namespace Cyvarix.Models.Data
{
	public interface FieldFormationDataEntity : IdentifiableEntity, StrategyTypeEntity
	{
		string name { get; set; }
		string coachCommentForMyTeam { get; set; }
		string coachCommentForOpponentTeam { get; set; }
		string explanation { get; set; }
		bool isCommon { get; set; }
	}
}

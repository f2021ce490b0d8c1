/*
 * Defines an awoken skill tied to an avatar id and avatar level, with its awoken skill level cap,
 * action and effect types, effect and situation texts and image number.
 */
namespace Cyvarix.Models.Data
{
	public interface AwokenSkillDataEntity : IdentifiableEntity
	{
		string name { get; set; }
		string explanation { get; set; }
		int avatarId { get; set; }
		int avatarLevel { get; set; }
		int upperAwokenSkillLevel { get; set; }
		Const.SkillActionType actionType { get; set; }
		Const.SkillEffectType effectType { get; set; }
		string effectText { get; set; }
		string situationText { get; set; }
		int imageNumber { get; set; }
	}
}

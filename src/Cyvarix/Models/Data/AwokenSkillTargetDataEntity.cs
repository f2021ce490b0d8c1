/*
 * Ties an awoken skill id to a target and an effect type, with up and accumulate flags.
 */
namespace Cyvarix.Models.Data
{
	public interface AwokenSkillTargetDataEntity
	{
		int awokenSkillId { get; set; }
		int targetEffectType { get; set; }
		bool isUp { get; set; }
		int target { get; set; }
		bool isAccumulate { get; set; }
	}
}

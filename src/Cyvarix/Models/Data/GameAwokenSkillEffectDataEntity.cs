/*
 * Records which player id invoked which awoken skill.
 */
namespace Cyvarix.Models.Data
{
	public interface GameAwokenSkillEffectDataEntity
	{
		int awokenSkillId { get; set; }
		long invokePlayerId { get; set; }
	}
}

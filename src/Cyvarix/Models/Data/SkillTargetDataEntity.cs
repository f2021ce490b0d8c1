/*
 * Skill target entry: skillId, targetEffectType and target ints, plus isUp and isAccumulate flags.
 */
namespace Cyvarix.Models.Data
{
    public interface SkillTargetDataEntity
    {
        int skillId { get; set; }
        int targetEffectType { get; set; }
        bool isUp { get; set; }
        int target { get; set; }
        bool isAccumulate { get; set; }
    }
}

/*
 * Adds sortOrder to the awoken skill minimum, along with nullable experience, current level border
 * and next level border values.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerEquippedAwokenSkillDataEntity : PlayerEquippedAwokenSkillMinimumDataEntity, SortableEntity
    {
        int? currentLevelBorderExperience { get; set; }
        int? experience { get; set; }
        int? nextLevelBorderExperience { get; set; }
    }
}

/*
 * Awoken skill reference: a required int awokenSkillId and a level that may be null.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerEquippedAwokenSkillMinimumDataEntity
    {
        int awokenSkillId { get; set; }
        int? level { get; set; }
    }
}

/*
 * Unlock condition row: int id, plus a practiceId and a playerLevel.
 */
namespace Cyvarix.Models.Data
{
    public interface PracticeUnlockConditionDataEntity : IdentifiableEntity
    {
        int practiceId { get; set; }
        int playerLevel { get; set; }
    }
}

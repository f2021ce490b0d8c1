/*
 * Bonus status with a nullable bonusType and bonusValue, so either can be absent.
 */
namespace Cyvarix.Models.Data
{
    public interface SlingBonusStatusEntity
    {
        int? bonusType { get; set; }
        int? bonusValue { get; set; }
    }
}

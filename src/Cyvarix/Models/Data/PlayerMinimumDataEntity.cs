/*
 * Smallest player shape: long id and userId, avatarId, syllable and name, energy and maxEnergy,
 * maxScale, countryId, latestPositionId and an isCaptain flag.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerMinimumDataEntity : IdentifiableLongEntity
    {
        long userId { get; set; }
        int avatarId { get; set; }
        string syllable { get; set; }
        string name { get; set; }
        int maxEnergy { get; set; }
        int energy { get; set; }
        int maxScale { get; set; }
        int countryId { get; set; }
        int latestPositionId { get; set; }
        bool isCaptain { get; set; }
    }
}

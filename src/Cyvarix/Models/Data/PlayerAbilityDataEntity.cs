/*
 * AbilityEntity fields plus maxEnergy and energy, both plain ints.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerAbilityDataEntity : AbilityEntity
    {
        int maxEnergy { get; set; }
        int energy { get; set; }
    }
}

/*
 * Mixin with a nullable int zone; LeagueMinimumDataEntity declares its own zone as a non-null int
 * instead.
 */
namespace Cyvarix.Models.Data
{
    public interface NullableZoneEntity
    {
        int? zone { get; set; }
    }
}

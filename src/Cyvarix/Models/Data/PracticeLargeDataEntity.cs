/*
 * Practice record: collection group, int id, a PracticeLargeData.Type, name, areaId, level,
 * explanation and stage, plus the ints necessaryPhysical, diceCount, squareCount,
 * facilitySquareCount and facilityGroup.
 */
namespace Cyvarix.Models.Data
{
    public interface PracticeLargeDataEntity : CollectionGroupEntity, IdentifiableEntity
    {
        PracticeLargeData.Type type { get; set; }
        string name { get; set; }
        int areaId { get; set; }
        int level { get; set; }
        string explanation { get; set; }
        int stage { get; set; }
        int necessaryPhysical { get; set; }
        int diceCount { get; set; }
        int squareCount { get; set; }
        int facilitySquareCount { get; set; }
        int facilityGroup { get; set; }
    }
}

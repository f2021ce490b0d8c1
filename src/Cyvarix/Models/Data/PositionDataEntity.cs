/*
 * Position record: ability fields, int id and positionType, plus lineName and shortName strings.
 */
namespace Cyvarix.Models.Data
{
    public interface PositionDataEntity : AbilityEntity, IdentifiableEntity, PositionTypeEntity
    {
        string lineName { get; set; }
        string shortName { get; set; }
    }
}

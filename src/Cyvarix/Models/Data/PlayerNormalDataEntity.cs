/*
 * Adds an int level and salary to PlayerMinimumDataEntity; both bases share one long id.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerNormalDataEntity : IdentifiableLongEntity, PlayerMinimumDataEntity
    {
        int level { get; set; }
        int salary { get; set; }
    }
}

/*
 * Search level band: int id plus lowerLevel and upperLevel; no order between them is enforced.
 */
namespace Cyvarix.Models.Data
{
    public interface SearchLevelDataEntity : IdentifiableEntity
    {
        int lowerLevel { get; set; }
        int upperLevel { get; set; }
    }
}

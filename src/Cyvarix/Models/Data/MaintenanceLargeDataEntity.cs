/*
 * Maintenance record: int id, startAt and endAt from TermEntity, plus an explanation string.
 */
namespace Cyvarix.Models.Data
{
    public interface MaintenanceLargeDataEntity : IdentifiableEntity, TermEntity
    {
        string explanation { get; set; }
    }
}

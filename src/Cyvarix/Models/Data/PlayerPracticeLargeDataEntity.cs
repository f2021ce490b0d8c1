/*
 * Practice status of one player: int id, the PracticeStatusEntity fields and an int playerId.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerPracticeLargeDataEntity : IdentifiableEntity, PracticeStatusEntity
    {
        int playerId { get; set; }
    }
}

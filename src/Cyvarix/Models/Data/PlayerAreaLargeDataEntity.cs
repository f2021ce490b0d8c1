/*
 * Player area status over a term; playerId is a string here, but an int in
 * PlayerPracticeLargeDataEntity.
 */
namespace Cyvarix.Models.Data
{
    public interface PlayerAreaLargeDataEntity : AreaStatusDataEntity, IdentifiableEntity, TermEntity
    {
        string playerId { get; set; }
    }
}

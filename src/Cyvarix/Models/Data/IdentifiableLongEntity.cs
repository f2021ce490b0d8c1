/*
 * Same as IdentifiableEntity but with a long id, extended by the player, team and friend request
 * entities.
 */
namespace Cyvarix.Models.Data
{
    public interface IdentifiableLongEntity
    {
        long id { get; set; }
    }
}

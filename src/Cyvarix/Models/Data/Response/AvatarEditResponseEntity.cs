/*
 * Response data for an avatar edit: the player record after the edit.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface AvatarEditResponseEntity
    {
        PlayerLargeData player { get; set;}
    }
}

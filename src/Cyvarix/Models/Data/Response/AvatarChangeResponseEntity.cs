/*
 * Response data for an avatar change: the user record after the change.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface AvatarChangeResponseEntity
    {
        UserLargeData user { get; set;}
    }
}

/*
 * Exposes a friend status value from the shared constants.
 */
namespace Cyvarix.Models.Data
{
	public interface FriendStatusEntity
	{
		Const.FriendStatus friendStatus { get; set; }
	}
}

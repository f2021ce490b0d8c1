/*
 * Counts of sent and received friend requests.
 */
namespace Cyvarix.Models.Data.Response
{
	public interface FriendRequestsCountInfoResponseEntity
  {
        int sentRequestsCount { set; get; }
        int receivedRequestsCount { set; get; }
    }
}

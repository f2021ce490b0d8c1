/*
 * Response holding a list of received friend requests.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface FriendReceivedRequestListResponseEntity
    {
        List<ReceivedUserFriendRequestData> userFriendRequests { get; set;}
    }
}

/*
 * Response holding a list of sent friend requests.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface FriendSendRequestListResponseEntity
    {
        List<SendUserFriendRequestData> userFriendRequests { get; set;}
    }
}

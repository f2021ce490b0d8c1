/*
 * Response holding a list of friend records.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface FriendListResponseEntity
    {
        List<UserFriendData> userFriends { get; set;}
    }
}

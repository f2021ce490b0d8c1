/*
 * Friend search response: a list of search result records.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface FriendSearchResponseEntity
    {
        List<UserFriendSearchData> users { set; get; }
    }
}

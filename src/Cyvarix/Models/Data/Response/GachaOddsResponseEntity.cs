/*
 * Response holding gachas with their odds lists.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GachaOddsResponseEntity
    {
        List<GachaWithOddsListData> gachaList { get; set;}
    }
}

/*
 * Paged list of gift detail records.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GiftListResponseEntity : WithPageEntity
    {
        List<UserGiftDetailData> userGifts { get; set;}
    }
}

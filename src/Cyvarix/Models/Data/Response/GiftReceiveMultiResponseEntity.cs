/*
 * Multi-gift receipt response: the received gifts plus product-receivable fields.
 */
using System.Collections.Generic;

namespace Cyvarix.Models.Data.Response
{
    public interface GiftReceiveMultiResponseEntity :
      ProductReceivableEntity
    {
        List<UserGiftLargeData> receivedUserGifts { get; set;}
    }
}

/*
 * Boost item purchase response: the coin after purchase and the item's id.
 */
namespace Cyvarix.Models.Data.Response
{
    public interface GameBuyBoostItemResponseEntity
    {
        int afterCoin { get; set;}
        int gameBoostItemId { get; set;}
    }
}

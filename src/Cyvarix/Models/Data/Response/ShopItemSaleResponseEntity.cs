/*
 * Item sale result: coin after the sale, the item, and overflowMessage.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ShopItemSaleResponseEntity 
	{
	
		int afterCoin { get; set; }
		UserItemLargeData userItem { get; set; }
		string overflowMessage { get; set; }
		
	}
}

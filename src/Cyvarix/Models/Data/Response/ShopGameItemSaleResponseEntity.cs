/*
 * Game item sale result: coin after the sale and overflowMessage.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ShopGameItemSaleResponseEntity 
	{
	
		int afterCoin { get; set; }
		string overflowMessage { get; set; }
		
	}
}

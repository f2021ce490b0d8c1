/*
 * Multiple game item sale result: coin afterward and overflowMessage.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ShopMultiGameItemSaleResponseEntity 
	{
	
		int afterCoin { get; set; }
		string overflowMessage { get; set; }
		
	}
}

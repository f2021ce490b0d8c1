/*
 * Extension sale result: coin after the sale and an overflowMessage.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ShopExtensionSaleResponseEntity 
	{
	
		int afterCoin { get; set; }
		string overflowMessage { get; set; }
		
	}
}

/*
 * Gold exchange result: gold and coin after the exchange, plus overflowMessage.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ShopExchangeGoldResponseEntity 
	{
	
		int afterGold { get; set; }
		int afterCoin { get; set; }
		string overflowMessage { get; set; }
		
	}
}

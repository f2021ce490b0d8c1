/*
 * App store purchase result with gold, a nullable marketItemId and overflowMessage.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface MarketPurchaseAppstoreResponseEntity 
	{
	
		int gold { get; set; }
		int? marketItemId { get; set; }
		string overflowMessage { get; set; }
		
	}
}

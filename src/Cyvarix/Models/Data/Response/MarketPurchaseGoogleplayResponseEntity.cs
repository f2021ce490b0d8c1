/*
 * Google Play purchase result; its members match the app store purchase result.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface MarketPurchaseGoogleplayResponseEntity 
	{
	
		int gold { get; set; }
		int? marketItemId { get; set; }
		string overflowMessage { get; set; }
		
	}
}

/*
 * Gold balance result; free and paid are nullable, unlike havingAmount.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface MarketGoldInformationResponseEntity 
	{
	
		int havingAmount { get; set; }
		
		int? free { get; set; }
		
		int? paid { get; set; }
		
	}
}

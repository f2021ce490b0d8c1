/*
 * Base for results carrying coin, chip, gachaPoint and gold, all nullable.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface WithUserCurrencyEntity 
	{
	
		int? coin { get; set; }
		int? chip { get; set; }
		int? gachaPoint { get; set; }
		int? gold { get; set; }
		
	}
}

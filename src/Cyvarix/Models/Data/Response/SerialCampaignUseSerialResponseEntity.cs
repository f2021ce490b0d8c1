/*
 * Serial use result: receivable products from the base plus an isOverLimit flag.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface SerialCampaignUseSerialResponseEntity : ProductReceivableEntity
	{
	
		bool isOverLimit { get; set; }
		
	}
}

/*
 * Transfer result: a token plus the nullable redirectServerId from its base.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface TransferResponseEntity : ServerRedirectorEntity
	{
	
		string token { get; set; }
		
	}
}

/*
 * Base for responses carrying a nullable redirectServerId; pre-signup and transfer results extend
 * it.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ServerRedirectorEntity 
	{
	
		int? redirectServerId { get; set; }
		
	}
}

/*
 * Google transfer result: a token plus the base's nullable redirect id.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface TransferGoogleResponseEntity : ServerRedirectorEntity
	{
	
		string token { get; set; }
		
	}
}

/*
 * Pre-signup result: registration flag and token, plus a nullable redirect server id.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PreSignupResponseEntity : ServerRedirectorEntity
	{
	
		bool isRegistered { get; set; }
		
		string token { get; set; }
		
	}
}

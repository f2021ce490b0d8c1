/*
 * Signup result; its single member is a token string.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface SignupResponseEntity 
	{
	
		string token { get; set; }
		
	}
}

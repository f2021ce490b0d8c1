/*
 * Login result shape; its single member is the session string.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface LoginResponseEntity 
	{
	
		string session { get; set; }
		
	}
}

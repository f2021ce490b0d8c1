/*
 * Password publishing result; its single member is a password string.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PublishPasswordGoogleResponseEntity 
	{
	
		string password { get; set; }
		
	}
}

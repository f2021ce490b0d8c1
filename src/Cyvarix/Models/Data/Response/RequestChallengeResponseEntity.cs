/*
 * Challenge request result; its single member is a challenge string.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface RequestChallengeResponseEntity 
	{
	
		string challenge { get; set; }
		
	}
}

/*
 * Ping result; its single member is a long tick value.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PingResponseEntity 
	{
	
		long tick { get; set; }
		
	}
}

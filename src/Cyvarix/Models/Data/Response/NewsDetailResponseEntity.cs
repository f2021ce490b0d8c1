/*
 * Result shape for one news entry, held in a single news member.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface NewsDetailResponseEntity 
	{
	
		NewsLargeData news { get; set; }
		
	}
}

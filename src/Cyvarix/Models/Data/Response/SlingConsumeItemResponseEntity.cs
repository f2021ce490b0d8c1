/*
 * Result of consuming a sling item; cardResult is an untyped object.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface SlingConsumeItemResponseEntity 
	{
	
		UserItemLargeData userItem { get; set; }
		
		object cardResult { get; set; }
		
	}
}

/*
 * Result of consuming a card; cardResult is an untyped object.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeConsumeCardResponseEntity 
	{
	
		UserItemLargeData userItem { get; set; }
		
		object cardResult { get; set; }
		
	}
}

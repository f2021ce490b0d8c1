/*
 * Result of getting a practice card: a single user item.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeGetCardResponseEntity 
	{
	
		UserItemLargeData userItem { get; set; }
		
	}
}

/*
 * Result showing the user's own appeal as one large data entry.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutShowMyAppealResponseEntity 
	{
	
		UserAppealLargeData userAppeal { get; set; }
		
	}
}

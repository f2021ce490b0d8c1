/*
 * Resume info result, wrapping a practice card list response.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeResumeInfoResponseEntity 
	{
	
		PracticeCardListResponse cardListInfo { get; set; }
		
	}
}

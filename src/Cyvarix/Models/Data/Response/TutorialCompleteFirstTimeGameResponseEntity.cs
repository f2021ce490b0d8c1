/*
 * First tutorial game result, holding the user's tutorial phase data.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface TutorialCompleteFirstTimeGameResponseEntity 
	{
	
		UserTutorialPhaseLargeData userTutorialPhase { get; set; }
		
	}
}

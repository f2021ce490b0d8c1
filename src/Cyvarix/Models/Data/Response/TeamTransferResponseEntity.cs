/*
 * Team transfer result: team, team coach and the user's tutorial phase.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface TeamTransferResponseEntity 
	{
	
		TeamLargeData team { get; set; }
		
		TeamCoachLargeData teamCoach { get; set; }
		
		UserTutorialPhaseLargeData userTutorialPhase { get; set; }
		
	}
}

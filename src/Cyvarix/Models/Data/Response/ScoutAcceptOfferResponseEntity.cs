/*
 * Result of accepting a scout offer: team data and team coach data.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutAcceptOfferResponseEntity 
	{
	
		TeamLargeData team { get; set; }
		
		TeamCoachLargeData teamCoach { get; set; }
		
	}
}

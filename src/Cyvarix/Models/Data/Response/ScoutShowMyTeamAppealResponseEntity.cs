/*
 * Result showing the own team's appeal data in one member.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutShowMyTeamAppealResponseEntity 
	{
	
		TeamAppealLargeData team { get; set; }
		
	}
}

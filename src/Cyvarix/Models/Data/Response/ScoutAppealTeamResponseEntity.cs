/*
 * Team appeal result, holding the team's appeal data in one member.
 */
namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutAppealTeamResponseEntity 
	{
	
		TeamAppealLargeData team { get; set; }
		
	}
}

/*
 * Result of cancelling a kickout vote: the team and its players with vote data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMemberCancelVoteKickoutResponseEntity 
	{
	
		TeamDetailData team { get; set; }
		
		List<TeamPlayerWithKickoutVoteData> players { get; set; }
		
	}
}

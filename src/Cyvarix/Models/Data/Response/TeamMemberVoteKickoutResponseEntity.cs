/*
 * Kickout vote result: team, players with vote data, and the isKickedout flag.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMemberVoteKickoutResponseEntity 
	{
	
		TeamDetailData team { get; set; }
		
		List<TeamPlayerWithKickoutVoteData> players { get; set; }
		
		bool isKickedout { get; set; }
		
	}
}

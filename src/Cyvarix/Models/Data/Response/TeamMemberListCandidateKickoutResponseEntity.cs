/*
 * Kickout candidate list: team detail plus players with their kickout vote data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMemberListCandidateKickoutResponseEntity 
	{
	
		TeamDetailData team { get; set; }
		
		List<TeamPlayerWithKickoutVoteData> players { get; set; }
		
	}
}

/*
 * Requested list result: a list of team appeal requested data entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMemberListRequestedResponseEntity 
	{
	
		List<TeamAppealRequestedLargeData> teams { get; set; }
		
	}
}

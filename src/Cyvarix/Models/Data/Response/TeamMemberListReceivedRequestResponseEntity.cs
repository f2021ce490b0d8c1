/*
 * Received request list result: team detail plus the user appeal request entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamMemberListReceivedRequestResponseEntity 
	{
	
		TeamDetailData team { get; set; }
		
		List<UserAppealRequestLargeData> userAppeals { get; set; }
		
	}
}

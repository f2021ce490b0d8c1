/*
 * Timeline update result: entries plus the isUnreadTeamTimeline flag, the same shape as the recent
 * result.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamTimelineUpdateInfoResponseEntity 
	{
	
		List<TeamTimelineLargeData> teamTimelines { get; set; }
		
		bool isUnreadTeamTimeline { get; set; }
		
	}
}

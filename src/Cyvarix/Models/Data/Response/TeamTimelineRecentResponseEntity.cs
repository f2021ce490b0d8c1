/*
 * Recent timeline entries plus a flag for unread timeline posts.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamTimelineRecentResponseEntity 
	{
	
		List<TeamTimelineLargeData> teamTimelines { get; set; }
		
		bool isUnreadTeamTimeline { get; set; }
		
	}
}

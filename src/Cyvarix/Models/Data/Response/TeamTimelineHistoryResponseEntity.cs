/*
 * Timeline history result holding a list of team timeline entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamTimelineHistoryResponseEntity 
	{
	
		List<TeamTimelineLargeData> teamTimelines { get; set; }
		
	}
}

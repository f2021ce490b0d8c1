/*
 * Timeline submit result returning a list of team timeline entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamTimelineSubmitResponseEntity 
	{
	
		List<TeamTimelineLargeData> teamTimelines { get; set; }
		
	}
}

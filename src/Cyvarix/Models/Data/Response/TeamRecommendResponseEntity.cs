/*
 * Recommended teams result, as a plain list of team appeal data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamRecommendResponseEntity 
	{
	
		List<TeamAppealLargeData> teams { get; set; }
		
	}
}

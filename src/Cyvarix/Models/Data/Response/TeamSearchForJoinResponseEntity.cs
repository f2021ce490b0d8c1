/*
 * Paged search for teams to join, returning team appeal data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamSearchForJoinResponseEntity : WithPageEntity
	{
	
		List<TeamAppealLargeData> teams { get; set; }
		
	}
}

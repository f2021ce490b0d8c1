/*
 * Paged team name search result, returning team appeal data entries.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamSearchTeamNameResponseEntity : WithPageEntity
	{
	
		List<TeamAppealLargeData> teams { get; set; }
		
	}
}

/*
 * Tournament board result: game summaries and the entry teams.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TournamentBoardResponseEntity 
	{
	
		List<TournamentGameSummaryData> games { get; set; }
		
		List<TournamentEntryTeamData> entryTeams { get; set; }
		
	}
}

/*
 * Team player list result, holding a list of team players.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamPlayerListResponseEntity 
	{
	
		List<TeamPlayerData> players { get; set; }
		
	}
}

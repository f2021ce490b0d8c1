/*
 * Result of entering sling mode: pickup players, event and fever points, needed physical and
 * cheer. Here userRank is nullable, but it is a plain int on completion.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SlingEnterResponseEntity 
	{
	
		int playerNum { get; set; }
		
		List<EquippedPlayerData> pickupPlayers { get; set; }
		
		EventFeverPointData eventFeverPoint { get; set; }
		
		List<UserEventPointLargeData> userEventPoints { get; set; }
		
		int needPhysical { get; set; }
		
		CheerData cheer { get; set; }
		
		int? userRank { get; set; }
		
	}
}

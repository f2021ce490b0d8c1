/*
 * Scout appeal result with an expiry time and an avatar id.
 */
using System;

namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutAppealResponseEntity 
	{
	
		DateTime expiredAt { get; set; }
		
		int avatarId { get; set; }
		
	}
}

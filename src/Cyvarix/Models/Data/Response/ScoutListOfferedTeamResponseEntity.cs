/*
 * Result listing user appeal offers in their large data form.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutListOfferedTeamResponseEntity 
	{
	
		List<UserAppealOfferLargeData> userAppeals { get; set; }
		
	}
}

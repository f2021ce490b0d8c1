/*
 * Appeal list result: user appeal offers and the teamOfferNum count.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutListAppealResponseEntity 
	{
	
		List<UserAppealOfferData> userAppeals { get; set; }
		
		int teamOfferNum { get; set; }
		
	}
}

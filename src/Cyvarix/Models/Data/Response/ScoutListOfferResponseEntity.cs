/*
 * Paged list of team appeals; the pager comes from WithPageEntity.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface ScoutListOfferResponseEntity : WithPageEntity
	{
	
		List<TeamAppealLargeData> teams { get; set; }
		
	}
}

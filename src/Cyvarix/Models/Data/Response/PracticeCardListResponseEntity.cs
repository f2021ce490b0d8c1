/*
 * Practice card list result: the user's card items plus a card result history.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeCardListResponseEntity 
	{
	
		List<UserItemLargeData> userItems { get; set; }
		
		PracticeCardResultHistoryData cardResultHistory { get; set; }
		
	}
}

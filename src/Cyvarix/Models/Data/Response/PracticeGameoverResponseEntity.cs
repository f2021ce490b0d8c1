/*
 * Practice game over result, holding a list of user items.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeGameoverResponseEntity 
	{
	
		List<UserItemLargeData> userItems { get; set; }
		
	}
}

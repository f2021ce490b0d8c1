/*
 * Switch result holding a list of local push schedules.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SwitchResponseEntity 
	{
	
		List<LocalPushScheduleLargeData> localPushSchedules { get; set; }
		
	}
}

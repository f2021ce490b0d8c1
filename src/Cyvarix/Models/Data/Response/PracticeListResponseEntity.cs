/*
 * Practice list result: user area entries plus team band data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeListResponseEntity 
	{
	
		List<UserAreaLargeData> userAreas { get; set; }
		
		TeamBandLargeData teamBand { get; set; }
		
	}
}

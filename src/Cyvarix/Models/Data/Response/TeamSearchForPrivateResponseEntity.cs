/*
 * Private team search result; teams come as team detail data, with no pager.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TeamSearchForPrivateResponseEntity 
	{
	
		List<TeamDetailData> teams { get; set; }
		
	}
}

/*
 * Result listing serial campaigns in their large data form.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SerialCampaignListInfoResponseEntity 
	{
	
		List<SerialCampaignLargeData> serialCampaigns { get; set; }
		
	}
}

/*
 * Practice detail result with user facility data and pair training player data.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeDetailResponseEntity 
	{
	
		List<UserFacilityLargeData> userFacilities { get; set; }
		
		List<PairTrainingPlayerData> pairTrainingPlayers { get; set; }
		
	}
}

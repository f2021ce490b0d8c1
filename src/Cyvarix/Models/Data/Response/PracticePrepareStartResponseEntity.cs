/*
 * Data returned before a practice round starts. practiceToken is the value that the practice
 * GetCard call sends back as practice_token. The board comes as squares plus flagSquareIndexes,
 * together with flag and round bonuses. currentPhysical is paired with physicalUpdatedAt, and
 * expiredAt is also given.
 */
using System;
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticePrepareStartResponseEntity 
	{
	
		int practiceId { get; set; }
		
		string practiceToken { get; set; }
		
		List<SquareData> squares { get; set; }
		
		int currentPhysical { get; set; }
		
		DateTime physicalUpdatedAt { get; set; }
		
		DateTime expiredAt { get; set; }
		
		int maxPlayerFriendship { get; set; }
		
		int facilityExperiencePoint { get; set; }
		
		List<int> flagSquareIndexes { get; set; }
		
		AbilityGaugeData flagBonus { get; set; }
		
		RoundBonusData roundBonus { get; set; }
		
		TeamBandLargeData teamBand { get; set; }
		
		AbilityGaugeMaxScaleData abilityGaugeMaxScale { get; set; }
		
	}
}

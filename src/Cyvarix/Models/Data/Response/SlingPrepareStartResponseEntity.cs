/*
 * Data returned before a sling round: the round token and goalkeeper id, amulet, fever and event
 * item flags, cheer, and alliance players with bonuses.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface SlingPrepareStartResponseEntity 
	{
	
		string slingPracticeToken { get; set; }
		
		int slingGoalKeeperId { get; set; }
		
		bool isAmulet { get; set; }
		
		bool isFever { get; set; }
		
		bool hasEventGameItem { get; set; }
		
		CheerData cheer { get; set; }
		
		List<AlliancePlayerWithBonusData> alliancePlayerWithBonusList { get; set; }
		
		int playingAlliancePlayerNum { get; set; }
		
	}
}

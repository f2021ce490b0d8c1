/*
 * Tutorial data: default avatar parts and equipped game item, mission incentives, the game's teams
 * and play data, and myNpcUserId.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface TutorialJsonResponseEntity 
	{
	
		List<EquippedAvatarPartData> defaultAvatarParts { get; set; }
		
		EquippedGameItemData defaultEquippedGameItem { get; set; }
		
		List<GamePlayerMissionIncentiveData> gamePlayerMissionIncentives { get; set; }
		
		List<GameMeetingTeamData> gameTeams { get; set; }
		
		GamePlayData gamePlay { get; set; }
		long myNpcUserId { get; set; }
	}
}

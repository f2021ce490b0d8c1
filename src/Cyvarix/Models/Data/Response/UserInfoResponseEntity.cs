/*
 * Full user state result: players, team and coach, the user, items, game items, extensions,
 * tutorial phase, avatar parts and push notification switches. Only team, teamCoach, user and
 * userTutorialPhase are single values; the rest are lists.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface UserInfoResponseEntity 
	{
	
		List<PlayerLargeData> players { get; set; }
		
		TeamLargeData team { get; set; }
		
		TeamCoachLargeData teamCoach { get; set; }
		
		UserLargeData user { get; set; }
		
		List<UserItemLargeData> userItems { get; set; }
		
		List<UserGameItemLargeData> userGameItems { get; set; }
		
		List<UserExtensionLargeData> userExtensions { get; set; }

        UserTutorialPhaseLargeData userTutorialPhase { get; set; }
		
		List<UserAvatarPartData> userAvatarParts { get; set; }
		
		List<UserPushNotificationSwitchData> userPushNotificationSwitches { get; set; }
		
	}
}

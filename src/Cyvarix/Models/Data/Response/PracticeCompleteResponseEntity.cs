/*
 * Practice completion result, extending tutorial phase status. coin and chip are nullable.
 * Friendship comes with beforeFriendship, so a caller can compute the change, for example 30 - 25
 * = 5.
 */
using System.Collections.Generic;

namespace  Cyvarix.Models.Data.Response
{
	public interface PracticeCompleteResponseEntity : UserTutorialPhaseStatusEntity
	{
	
		int? coin { get; set; }
		int? chip { get; set; }
		int friendship { get; set; }
		int beforeFriendship { get; set; }
		PlayerLargeData player { get; set; }
		List<UserItemLargeData> userItems { get; set; }
		List<UserGameItemLargeData> userGameItems { get; set; }
		List<UserGiftLargeData> overflowUserGifts { get; set; }
		
	}
}

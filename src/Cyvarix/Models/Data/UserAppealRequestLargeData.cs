using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A user's request to join the team, with his appeal.
	/// </summary>
	[Serializable]
	public class UserAppealRequestLargeData : UserAppealRequestLargeDataGenerated
	{
		public enum StatusType
		{
			Approved,
		}

		public StatusType GetStatusType()
		{
			return (StatusType)status;
		}

		/// <summary>
		/// The appeal part of the request, as an appeal record.
		/// </summary>
		public UserAppealLargeData GetUserAppealLargeData()
		{
			UserAppealLargeData appeal = new UserAppealLargeData();
			appeal.id = id;
			appeal.createdAt = createdAt;
			appeal.updatedAt = updatedAt;
			appeal.isNew = isNew;
			appeal.targetUser = targetUser;
			appeal.targetUserTeam = targetUserTeam;
			appeal.targetPlayer = targetPlayer;
			appeal.positionType = positionType;
			appeal.playStyle = playStyle;
			appeal.appealText = appealText;
			appeal.expiredAt = expiredAt;
			appeal.totalAbility = totalAbility;
			return appeal;
		}
	}
}

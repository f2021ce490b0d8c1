using System;
using Cyvarix.Common;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class PlayerLargeData : PlayerLargeDataGenerated
	{
		/// <summary>
		/// The player's avatar master record.
		/// </summary>
		public AvatarData avatar
		{
			get { return MasterDataManager.GetAvatar(avatarId); }
		}
	}
}

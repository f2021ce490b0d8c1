using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class GamePlayerData : GamePlayerDataGenerated
	{
		/// <summary>
		/// The player's id; a game player is keyed by it.
		/// </summary>
		public long playerId
		{
			get { return id; }
		}

		/// <summary>
		/// The worn game item (uniform, socks or spike) whose normal skill is the given one, or null.
		/// </summary>
		public UserGameItemLargeData GetUserGameItemByNormalSkillId(int skillId)
		{
			foreach (UserGameItemLargeData gameItem in new UserGameItemLargeData[] { uniform, socks, spike })
			{
				if (gameItem != null && gameItem.normalSkillId == skillId)
				{
					return gameItem;
				}
			}
			return null;
		}

		/// <summary>
		/// The worn game item (uniform, socks or spike) whose active skill is the given one, or null.
		/// </summary>
		public UserGameItemLargeData GetUserGameItemByActiveSkillId(int skillId)
		{
			foreach (UserGameItemLargeData gameItem in new UserGameItemLargeData[] { uniform, socks, spike })
			{
				if (gameItem != null && gameItem.activeSkillId == skillId)
				{
					return gameItem;
				}
			}
			return null;
		}
	}
}

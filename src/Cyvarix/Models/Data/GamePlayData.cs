using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class GamePlayData : GamePlayDataGenerated
	{
		/// <summary>
		/// The game player of either team with the given player id, or null.
		/// </summary>
		public GamePlayerData GetGamePlayerByPlayerId(long playerId)
		{
			foreach (GameTeamData team in teams)
			{
				GamePlayerData player = team.GetGamePlaterDataByPlayerId(playerId);
				if (player != null)
				{
					return player;
				}
			}
			return null;
		}
	}
}

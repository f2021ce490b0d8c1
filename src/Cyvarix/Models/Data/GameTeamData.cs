using System;

namespace Cyvarix.Models.Data
{
	[Serializable]
	public class GameTeamData : GameTeamDataGenerated
	{
		/// <summary>
		/// The team's game player with the given player id, or null.
		/// </summary>
		public GamePlayerData GetGamePlaterDataByPlayerId(long playerId)
		{
			return gamePlayers.Find(m => m.playerId == playerId);
		}
	}
}

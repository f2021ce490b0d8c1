using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// A turn as the game's replay shows it; the highlight flags are set by the client.
	/// </summary>
	[Serializable]
	public class GameTurnNormalData : GameTurnNormalDataGenerated
	{
		public bool isHighlightTurn { get; set; }

		public bool isHighlightEndTurn { get; set; }

		public bool isSuperHighlightTurn { get; set; }

		public bool isSuperHighlightEndTurn { get; set; }

		public bool ContainActionPlayer(long playerId)
		{
			return actionPlayers.Exists(m => m.playerId == playerId);
		}

		/// <summary>
		/// The scorer: the offense player of a goal turn.
		/// </summary>
		public GameActionPlayerData GetGoalPlayer()
		{
			return GetActionPlayerByRole(GameActionPlayerData.Role.OffensePlayer);
		}

		public bool IsPlayerBallOwner(long playerId)
		{
			GameActionPlayerData offensePlayer = GetActionPlayerByRole(GameActionPlayerData.Role.OffensePlayer);
			return offensePlayer != null && offensePlayer.playerId == playerId;
		}

		public bool IsPlayerDefense(long playerId)
		{
			GameActionPlayerData defensePlayer = GetActionPlayerByRole(GameActionPlayerData.Role.DefensePlayer);
			return defensePlayer != null && defensePlayer.playerId == playerId;
		}
	}
}

using System;

namespace Cyvarix.Models.Data
{
	/// <summary>
	/// One turn of a played game. The server names the kind of turn in state and what happened in
	/// inner_state, as the enums' names in snake_case.
	/// </summary>
	[Serializable]
	public class GameTurnMinimumData : GameTurnMinimumDataGenerated
	{
		public enum TurnType
		{
			Action,
			Situation,
			Substitute,
		}

		public enum TurnState
		{
			KickOff,
			HalfTime,
			FullTime,
			Pass,
			PassSuccess,
			PassFailure,
			PassFk,
			Dribble,
			DribbleSuccess,
			DribbleFailure,
			Shot,
			ShotFailure,
			ShotFk,
			ShotPk,
			Goal,
			Foul,
			YellowCard1,
			YellowCard2,
			RedCard,
			Change,
			ChangeIn,
			ChangeOut,
		}

		public TurnType GetTurnType()
		{
			return (TurnType)System.Enum.Parse(typeof(TurnType), state.Replace("_", ""), true);
		}

		public TurnState GetTurnState()
		{
			return (TurnState)System.Enum.Parse(typeof(TurnState), innerState.Replace("_", ""), true);
		}

		/// <summary>
		/// The turn's acting player in the given role, or null when no one has it.
		/// </summary>
		public GameActionPlayerData GetActionPlayerByRole(GameActionPlayerData.Role role)
		{
			return actionPlayers.Find(m => m.role == (int)role);
		}

		/// <summary>
		/// True for a substitution: a swap, or a player going out or coming in.
		/// </summary>
		public bool IsChangeTurn()
		{
			TurnState turnState = GetTurnState();
			return turnState == TurnState.Change || turnState == TurnState.ChangeIn || turnState == TurnState.ChangeOut;
		}

		/// <summary>
		/// The player who comes on.
		/// </summary>
		public GameActionPlayerData GetChangeInPlayer()
		{
			return GetActionPlayerByRole(GameActionPlayerData.Role.ChangeTo);
		}

		/// <summary>
		/// The player who goes off.
		/// </summary>
		public GameActionPlayerData GetChangeOutPlayer()
		{
			return GetActionPlayerByRole(GameActionPlayerData.Role.ChangeFrom);
		}
	}
}
